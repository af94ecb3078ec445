namespace LogBase
{
    /// <summary>
    /// enrichissement du Objet enregistrable
    /// </summary>
    public class ObjetClassable : ObjetEnregistrable
    {
        public ObjetClassable()
        {

        }

        /// <summary>
        /// Sort key for ordering; the base returns an empty string, so unoverridden objects all
        /// compare equal.
        /// </summary>
        public virtual string GetCleTri()
        {
            return "";
        }
    }
}
