/*
 * Provides a base class that tracks an object's in-memory persistence state and its origin, either
 * catalogue or project. Objects start as Nouveau with an undefined source. The Etat* methods move
 * an object between states through the virtual EtatMemoire setter, while the IsEtat* queries
 * compare the backing field directly. IsASupprimer and IsValide combine several deletion states
 * into one check.
 */
namespace LogBase
{
    public enum TypeEtatMemoire { Indefini = 0, Nouveau = 1, Sauvegarde = 2, ASupprimer = 3, ASupprimerTemporairement = 4, Supprime = 5 };

    public enum TypeSource { Indefini = 0, Catalogue = 1, Projet = 2 };

    public class ObjetEnregistrable
    {
        /// <summary>
        /// New instances start as Nouveau, not as Indefini, which is the enum's zero value.
        /// </summary>
        protected TypeEtatMemoire etatMemoire = TypeEtatMemoire.Nouveau;

        public virtual TypeEtatMemoire EtatMemoire
        {
            get { return etatMemoire; }
            set { etatMemoire = value; }
        }

        protected TypeSource source = TypeSource.Indefini;

        public virtual TypeSource Source
        {
            get { return source; }
            set { source = value; }
        }

        /// <summary>
        /// The Etat* methods go through the virtual property, so an override of EtatMemoire sees
        /// these transitions. The IsEtat* checks below read the field and bypass any such override.
        /// </summary>
        public virtual void EtatIndefini()
        {
            EtatMemoire = TypeEtatMemoire.Indefini;
        }

        public virtual void EtatNouveau()
        {
            EtatMemoire = TypeEtatMemoire.Nouveau;
        }

        public virtual void EtatSauvegarde()
        {
            EtatMemoire = TypeEtatMemoire.Sauvegarde;
        }

        public virtual void EtatASupprimer()
        {
            EtatMemoire = TypeEtatMemoire.ASupprimer;
        }

        public virtual void EtatASupprimerTemporairement()
        {
            EtatMemoire = TypeEtatMemoire.ASupprimerTemporairement;
        }

        public virtual void EtatSupprime()
        {
            EtatMemoire = TypeEtatMemoire.Supprime;
        }

        public virtual bool IsEtatIndefini()
        {
            return ( etatMemoire == TypeEtatMemoire.Indefini );
        }

        public virtual bool IsEtatNouveau()
        {
            return ( etatMemoire == TypeEtatMemoire.Nouveau );
        }

        public virtual bool IsEtatSauvegarde()
        {
            return ( etatMemoire == TypeEtatMemoire.Sauvegarde );
        }

        public virtual bool IsEtatASupprimerTemporairement()
        {
            return ( etatMemoire == TypeEtatMemoire.ASupprimerTemporairement );
        }

        public virtual bool IsEtatASupprimer()
        {
            return ( etatMemoire == TypeEtatMemoire.ASupprimer );
        }

        public virtual bool IsEtatSupprime()
        {
            return ( etatMemoire == TypeEtatMemoire.Supprime );
        }

        public virtual bool IsASupprimer()
        {
            // True for either pending-deletion state, but not for Supprime.
            return ( IsEtatASupprimer() || IsEtatASupprimerTemporairement() );
        }

        public virtual bool IsValide()
        {
            // Only Indefini, Nouveau and Sauvegarde count as valid. Supprime is excluded here,
            // although IsASupprimer does not check for it.
            return !IsEtatASupprimer() && !IsEtatASupprimerTemporairement() && !IsEtatSupprime();
        }


    }
}
