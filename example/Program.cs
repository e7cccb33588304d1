/*
 * Registers two screens in a mailbox, subscribes a console handler to its notifications, raises
 * one from ecran2, queries the enabled state by name, then empties the box.
 */
using System;
using InterfacesControles;

namespace Example
{
    /// <summary>
    /// Exemple : un écran appelant qui surveille deux objets dans sa boite au lettre
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            ClassNewsBoxEcran box = new ClassNewsBoxEcran();
            classNewsDeTest ecran1 = new classNewsDeTest("ecran1");
            classNewsDeTest ecran2 = new classNewsDeTest("ecran2");
            box.AddNews(ecran1);
            box.AddNews(ecran2);
            // A second object named ecran1 is expected to be ignored, since the tests require
            // unique names, so the count printed is 2.
            box.AddNews(new classNewsDeTest("ecran1"));
            Console.WriteLine("Objets surveillés : " + box.NewsList.Count);

            // The cast holds because every object registered here is a classNewsDeTest.
            box.UpdateNews += news => Console.WriteLine("Notification de " + news.getName()
                + " : news=" + news.getNewsEnabled()
                + ", Information=" + ((classNewsDeTest)news.getObject()).Information);

            ecran2.Information = "Nouvelle commande saisie";
            ecran2.SetUpdateNews();

            Console.WriteLine("GetNewsIsEnabled(ecran2) : " + box.GetNewsIsEnabled("ecran2"));
            Console.WriteLine("GetNewsIsEnabled(ecran3) : " + box.GetNewsIsEnabled("ecran3"));

            box.ClearMailBox();
            Console.WriteLine("Objets restants : " + box.NewsList.Count);
        }
    }
}
