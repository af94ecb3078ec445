/*
 * Console demo of LogBase: each argument goes through Conversion.TempsHHMM and is printed in hours
 * or as rejected. Three Piece objects are then sorted by key, given a project source and put in
 * different memory states. Last, five palette colours are printed as hex RGB.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LogBase;

namespace Exemple
{
    /// <summary>
    /// Objet classe par son nom
    /// </summary>
    public class Piece : ObjetClassable
    {
        /// <summary>
        /// Only value GetCleTri returns, so it alone decides the sort order.
        /// </summary>
        private readonly string nom;

        public Piece( string parNom )
        {
            nom = parNom;
        }

        public override string GetCleTri()
        {
            return nom;
        }
    }

    public class Program
    {
        public static void Main( string[] args )
        {
            foreach (string temps in args)
            {
                try
                {
                    // The catch is inside the loop, so one rejected argument does not stop the
                    // following ones.
                    Console.WriteLine( "{0} = {1} h", temps, Conversion.TempsHHMM( temps ) );
                }
                catch (ArgumentException)
                {
                    Console.WriteLine( "{0} rejected", temps );
                }
            }

            List<Piece> pieces = new List<Piece> { new Piece( "mur" ), new Piece( "dalle" ), new Piece( "poutre" ) };
            // Ordinal order gives dalle, mur, poutre, so pieces[1] is mur and pieces[2] is poutre.
            pieces.Sort( ( a, b ) => string.CompareOrdinal( a.GetCleTri(), b.GetCleTri() ) );
            foreach (Piece piece in pieces)
                piece.Source = TypeSource.Projet;
            pieces[1].EtatASupprimer();
            pieces[2].EtatSupprime();

            foreach (Piece piece in pieces)
                Console.WriteLine( "{0}: source {1}, state {2}, valid {3}, to delete {4}", piece.GetCleTri(), piece.Source,
                    piece.EtatMemoire, piece.IsValide(), piece.IsASupprimer() );

            var couleurs = new (string Nom, Color Couleur)[]
            {
                ( "Gris1", CouleurBraroren.Gris1 ), ( "Gris2", CouleurBraroren.Gris2 ), ( "Gris3", CouleurBraroren.Gris3 ),
                ( "Gris4", CouleurBraroren.Gris4 ), ( "Bleu1", CouleurBraroren.Bleu1 ),
            };
            foreach (var c in couleurs)
                Console.WriteLine( "{0} #{1:X2}{2:X2}{3:X2}", c.Nom, c.Couleur.R, c.Couleur.G, c.Couleur.B );
        }
    }
}
