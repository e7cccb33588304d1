/*
 * Checks the mailbox through a fixture that records every object its UpdateNews event passes on:
 * registration by unique name, lookup, forwarding of notifications, and detaching on clear. xUnit
 * builds a new instance for each test, so each test starts with an empty box and an empty record.
 */
using System.Collections.Generic;
using Xunit;

namespace InterfacesControles.Tests
{
    /// <summary>
    /// Tests de la boite au lettre et de son composant de test
    /// </summary>
    public class ClassNewsBoxEcranTests
    {
        private ClassNewsBoxEcran _Box = new ClassNewsBoxEcran();
        private List<INews> _Recus = new List<INews>();

        public ClassNewsBoxEcranTests()
        {
            _Box.UpdateNews += news => _Recus.Add(news);
        }

        [Fact]
        public void AddNews_EnregistreEtIgnoreUnNomDejaPresent()
        {
            classNewsDeTest a = new classNewsDeTest("a");
            classNewsDeTest doublon = new classNewsDeTest("a");
            classNewsDeTest b = new classNewsDeTest("b");
            _Box.AddNews(a);
            _Box.AddNews(doublon);
            _Box.AddNews(b);

            // The duplicate named a is left out and insertion order is kept.
            Assert.Equal(new INews[] { a, b }, _Box.NewsList);
            // A notification from the rejected duplicate must not reach the recorder.
            doublon.SetUpdateNews();
            Assert.Empty(_Recus);
        }

        [Fact]
        public void GetNews_TrouveParNomEtSuitLEtatNews()
        {
            classNewsDeTest a = new classNewsDeTest("a");
            _Box.AddNews(a);

            Assert.Same(a, _Box.GetNews("a"));
            Assert.Null(_Box.GetNews("inconnu"));
            Assert.False(_Box.GetNewsIsEnabled("a"));
            a.Information = "nouveau";
            // Assigning Information is what switches the news flag on.
            Assert.True(_Box.GetNewsIsEnabled("a"));
            Assert.False(_Box.GetNewsIsEnabled("inconnu"));
        }

        [Fact]
        public void UpdateNews_RepeteLObjetNotifie()
        {
            // A box with no subscriber: the test expects a notification there to reach nothing,
            // and the later notification through _Box to arrive exactly once, carrying the same
            // object with its flag on.
            ClassNewsBoxEcran sansEcouteur = new ClassNewsBoxEcran();
            classNewsDeTest a = new classNewsDeTest("a");
            sansEcouteur.AddNews(a);
            a.SetUpdateNews();
            _Box.AddNews(a);

            a.Information = "nouveau";
            a.SetUpdateNews();

            INews recu = Assert.Single(_Recus);
            Assert.Same(a, recu);
            Assert.True(recu.getNewsEnabled());
        }

        [Fact]
        public void ClearMailBox_VideEtDetacheLesObjets()
        {
            classNewsDeTest a = new classNewsDeTest("a");
            _Box.AddNews(a);
            _Box.ClearMailBox();

            Assert.Empty(_Box.NewsList);
            // After clearing, notifications are not forwarded until the object is added again.
            a.SetUpdateNews();
            Assert.Empty(_Recus);
            _Box.AddNews(a);
            a.SetUpdateNews();
            Assert.Single(_Recus);
        }

        [Fact]
        public void classNewsDeTest_InformationMarqueLesNews()
        {
            classNewsDeTest a = new classNewsDeTest("a");

            Assert.False(a.getNewsEnabled());
            a.Information = a.Information;
            Assert.True(a.getNewsEnabled());
        }
    }
}
