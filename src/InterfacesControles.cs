using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;


namespace InterfacesControles
{
    /// <summary>
    /// Interface des controles de MERIT3
    /// </summary>
    public interface IPropertyControl
    {
        string GetLargeurControl();
        string GetHauteurControl();
        int GetWidthControl();
        int GetHeightControl();
        string GetIDRowControl();
        string GetAlignXControl();
        string GetPosXControl();
        string GetPosYControl();
        Control GetControl();
        string GetNameControl();
        void SetHeightControl(int valeur);
        void SetWidthControl(int valeur);
        void SetLocationControl(Point p);
        void SetPosZ();
    }




    public delegate void EventObjectChanged(Object sender);
    public delegate void EventUpdateNews( INews NewsUpdated);


    /// <summary>
    /// Interface d'une boite au lettre
    /// </summary>
    public interface INews
    {
        event EventObjectChanged UpdateNews;
        /// <summary>
        /// definie le nom de l'objet à surveiller
        /// </summary>
        string getName();
        /// <summary>
        /// Retourne vrai si l'objet a des mail à lire dans la boite au lettre
        /// </summary>
        bool getNewsEnabled();
        /// <summary>
        /// Retourne l'objet d'échange (normalement this)  pour savoir qui a éténotifié
        /// </summary>
        Object getObject();
        void SetUpdateNews();


    }
    /// <summary>
    /// Classe de gestion des boites au lettres de MERIT3
    /// </summary>
    public class ClassNewsBoxEcran
    {
        /// <summary>
        /// Liste des object qui sont surveillés en mode boite au lettre dans MERIT3 : en principe il y à un 
        /// objet surveillé dans chaque processus : on ne met pas d object à surveiller dans un premier temps,
        /// ce sera la liste à modifier plus tard si besoin.
        /// </summary>
        protected List<INews> _NewsList = new List<INews>();
        /// <summary>
        /// The live list is returned, so callers can add or remove items directly, bypassing the
        /// name check and the subscription done in AddNews.
        /// </summary>
        public List<INews> NewsList
        {
            get { return _NewsList; }
        }

        /// <summary>
        /// retourne l'objet souhaité en fonction de son nom.(si l'objet n'est pas trouvé retourne null)
        /// </summary>
        public INews GetNews(string Name)
        {
            foreach (INews news in _NewsList)
            {
                // Names are compared with ordinal string equality, case sensitive; the first match
                // in insertion order wins.
                if (news.getName() == Name) return news;
            }
            return null;
        }
        /// <summary>
        /// retourne l'état news de l'objet en fonction de son nom.(si l'objet n'est pas trouvé retourne faux)
        /// </summary>
        public bool GetNewsIsEnabled(string Name)
        {
            foreach (INews news in _NewsList)
            {
                // An unknown name and a known object with no pending news both give false, so
                // callers cannot tell them apart.
                if (news.getName() == Name) return news.getNewsEnabled();
            }
            return false;
        }
        /// <summary>
        /// Ajoute un objet surveillé en mode boite au lettre 
        /// </summary>
        public void AddNews(INews news)
        {
            // A name already registered keeps its first object; a later object with the same name
            // is ignored and never subscribed, so its notices never reach UpdateNews. A null
            // argument throws here on getName().
            if (GetNews(news.getName()) == null) // pas d'objet encore surveillé d'où le premier test
            {
                _NewsList.Add(news);
                // l'objet prévient à l'aide d'un ecouteur d'évennement
                news.UpdateNews += this.OnUpdateNews;
            }
        }
        /// <summary>
        /// Ecouteur d'évennement du message de changement de etat news d'un  INews
        /// Prévient son écouteur pour lequel on répète l'appel avec l'objet mis à jour
        /// </summary>
        private void OnUpdateNews(Object sender)
        {
            // The notice is passed on only when the sender implements INews and someone listens;
            // any other sender is dropped without error.
            if (sender is INews && UpdateNews != null)
                UpdateNews((INews)sender);
        }

        /// <summary>
        /// Receives the watched object itself, already cast to INews, rather than the raw sender.
        /// </summary>
        public event EventUpdateNews UpdateNews;
        
         /// <summary>
        /// Vide la liste des objets surveillés
        /// </summary>
        public void ClearMailBox()
            {
                // on détache l'écouteur posé par AddNews avant de vider la liste
                foreach (INews news in _NewsList) news.UpdateNews -= this.OnUpdateNews;
                _NewsList.Clear();

           }
      
    }


     /// <summary>
    /// Objet implémentant la classe INews : simple composant de test de la boite au lettre
    /// </summary>
    public class classNewsDeTest : INews
    {
        /// <summary>
        /// Nom de l'object associé
        /// </summary>

        private string _Nom;
        private string _Information = "Message de test du mécanisme de boite au lettre d'objets";

       
        /// <summary>
        /// Information du message
        /// </summary>
        public string Information
        {
            get { return _Information; }
            set
            {
                _Information = value;
                // Any assignment marks news as pending, even with the same text; nothing in this
                // class resets the flag to false.
                this._Newsenabled = true;
            }
        }
        private bool _Newsenabled = false;

        public  classNewsDeTest(string Nom)
        {
            _Nom=Nom;
        }

        #region INews Members

        public string getName()
        {
            return _Nom;
        }

        public bool getNewsEnabled()
        {
            return _Newsenabled;
        }

        public object getObject()
        {
            return this;
        }

        #endregion

        #region INews Members
        
        /// <summary>
        /// Prévient ses écouteurs (la boite au lettre) avec l'objet lui-même
        /// </summary>
        public void SetUpdateNews()
        {
            if (UpdateNews != null) UpdateNews(this);
        }
        

        public event EventObjectChanged UpdateNews;

        #endregion
    }

    /// <summary>
    /// Interface des echanges des controle
    /// </summary>
    public interface IEchangesControles
    {
        ClassNewsBoxEcran GetMailBox();
      }



    public delegate void EventRefresh(object sender);


    /// <summary>
    /// Interface pour les evennements de controles
    /// </summary>
    public interface IEventControl
    {
             event EventRefresh OnRefreshControl;
    }



}
