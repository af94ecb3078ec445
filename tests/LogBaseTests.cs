/*
 * xUnit tests for LogBase covering several behaviours. TempsHHMM must turn HH:MM text into decimal
 * hours and reject malformed text. The palette must hold fixed RGB values, and a new
 * ObjetEnregistrable must start new and valid. Each state method must be recognised by exactly one
 * IsEtat check, and objects must sort by their key. ObjetTest supplies a key and records each
 * value written to EtatMemoire, so the state test can show the methods go through the overridable
 * setter.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace LogBase.Tests
{
    /// <summary>
    /// Objet classe par une cle donnee, qui note chaque passage par le setter de EtatMemoire
    /// </summary>
    public class ObjetTest : ObjetClassable
    {
        private readonly string cle;
        /// <summary>
        /// Filled in call order before the base setter runs; the state test reads its last entry
        /// and its count.
        /// </summary>
        public List<TypeEtatMemoire> Transitions = new List<TypeEtatMemoire>();

        public ObjetTest( string parCle )
        {
            cle = parCle;
        }

        public override string GetCleTri()
        {
            return cle;
        }

        public override TypeEtatMemoire EtatMemoire
        {
            get { return base.EtatMemoire; }
            set { Transitions.Add( value ); base.EtatMemoire = value; }
        }
    }

    public class LogBaseTests
    {
        [Fact]
        public void TempsHHMM_ConvertitEnHeures()
        {
            // Minutes become a fraction of an hour: 30/60 adds 0.5 to 9, and 45/60 adds 0.75 to
            // 23.
            Assert.Equal( 9.5, Conversion.TempsHHMM( "09:30" ) );
            Assert.Equal( 23.75, Conversion.TempsHHMM( "23:45" ) );
        }

        [Fact]
        public void TempsHHMM_RefusePasCinqCaracteresOuHeuresPasDeDeux()
        {
            // A one-digit hour gives four characters, while a three-digit hour still gives five,
            // so length alone is not the only rule tested.
            Assert.Throws<ArgumentException>( () => Conversion.TempsHHMM( "9:30" ) );
            Assert.Throws<ArgumentException>( () => Conversion.TempsHHMM( "123:4" ) );
        }

        [Fact]
        public void Palette_ContientLesCouleursDeLaMarque()
        {
            // The mask drops the alpha byte, so only the RGB part of each colour is compared.
            Assert.Equal( 0xFFFFFF, CouleurBraroren.Gris1.ToArgb() & 0xFFFFFF );
            Assert.Equal( 0xF2F0F1, CouleurBraroren.Gris2.ToArgb() & 0xFFFFFF );
            Assert.Equal( 0xCACACA, CouleurBraroren.Gris3.ToArgb() & 0xFFFFFF );
            Assert.Equal( 0x555555, CouleurBraroren.Gris4.ToArgb() & 0xFFFFFF );
            Assert.Equal( 0x00375C, CouleurBraroren.Bleu1.ToArgb() & 0xFFFFFF );
        }

        [Fact]
        public void NouvelObjet_EstNouveauEtValide()
        {
            ObjetEnregistrable objet = new ObjetEnregistrable();

            Assert.True( objet.IsEtatNouveau() );
            Assert.True( objet.IsValide() );
        }

        /// <summary>
        /// Chaque Etat* passe par le setter et met l'objet dans un seul etat, que seul son IsEtat*
        /// reconnait (dans l'ordre de l'enum)
        /// </summary>
        [Fact]
        public void ChaqueEtat_PasseParLeSetterEtEstReconnuParSonIsEtat()
        {
            var etats = new (Action<ObjetEnregistrable> Etat, TypeEtatMemoire Attendu, bool ASupprimer, bool Valide)[]
            {
                ( o => o.EtatSauvegarde(), TypeEtatMemoire.Sauvegarde, false, true ),
                ( o => o.EtatASupprimer(), TypeEtatMemoire.ASupprimer, true, false ),
                ( o => o.EtatASupprimerTemporairement(), TypeEtatMemoire.ASupprimerTemporairement, true, false ),
                ( o => o.EtatSupprime(), TypeEtatMemoire.Supprime, false, false ),
                ( o => o.EtatNouveau(), TypeEtatMemoire.Nouveau, false, true ),
                ( o => o.EtatIndefini(), TypeEtatMemoire.Indefini, false, true ),
            };
            // One object is reused for every row, so each row also checks that the previous state
            // is fully replaced.
            ObjetTest objet = new ObjetTest( "" );

            foreach (var etat in etats)
            {
                etat.Etat( objet );

                bool[] isEtats = { objet.IsEtatIndefini(), objet.IsEtatNouveau(), objet.IsEtatSauvegarde(),
                    objet.IsEtatASupprimer(), objet.IsEtatASupprimerTemporairement(), objet.IsEtatSupprime() };
                for (int i = 0; i < isEtats.Length; i++)
                    Assert.Equal( i == (int)etat.Attendu, isEtats[i] );
                Assert.Equal( etat.ASupprimer, objet.IsASupprimer() );
                Assert.Equal( etat.Valide, objet.IsValide() );
                Assert.Equal( etat.Attendu, objet.Transitions[objet.Transitions.Count - 1] );
            }
            // One recorded transition per row shows each state method wrote through the setter
            // exactly once.
            Assert.Equal( etats.Length, objet.Transitions.Count );
        }

        [Fact]
        public void Objets_SeTrientParLeurCle_CleDeBaseVide()
        {
            List<ObjetClassable> objets = new List<ObjetClassable> { new ObjetTest( "mur" ), new ObjetTest( "dalle" ), new ObjetClassable() };

            objets.Sort( ( a, b ) => string.CompareOrdinal( a.GetCleTri(), b.GetCleTri() ) );

            // The plain ObjetClassable is expected to return an empty key, which ordinal
            // comparison puts before any other.
            Assert.Equal( new[] { "", "dalle", "mur" }, objets.ConvertAll( o => o.GetCleTri() ) );
        }
    }
}
