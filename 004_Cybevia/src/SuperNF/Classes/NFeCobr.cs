/*
 * Holds the billing block of an NF-e: one Fat object plus arrays of duplicates and invoices that
 * grow by one element on each Add call. The constructor seeds both arrays empty so the first Add
 * can resize from length zero.
 */
using System;
using System.Xml.Xsl;
using System.Runtime.InteropServices;
using SuperNF.Interfaces.NFe;

namespace SuperNF.Classes
{
    [ ComVisible( true ), ClassInterface( ClassInterfaceType.None ) ]
    public class NFeCobr : Interfaces.NFe.INFeCobr
    {
        public Interfaces.NFe.INFeFat Fat { get; set; }

        /// <summary>
        /// Duplicatas
        /// </summary>
        private INFeDup[ ] listaDup;
        public INFeDup[ ] Dup
        {
            get
            {
                return this.listaDup;
            }

            set
            {
                // A null assignment becomes an empty array, so a later AddDup can still read
                // Length.
                this.listaDup = value ?? new INFeDup[ 0 ];
            }
        }

        /// <summary>
        /// Adicionar duplicata
        /// </summary>
        /// <param name="dup"></param>
        public void AddDup( INFeDup dup )
        {
            // Each call copies the array into one a slot longer. With two duplicates, the new one
            // lands at index 2.
            Array.Resize( ref listaDup, listaDup.Length + 1 );
            listaDup[ listaDup.Length - 1 ] = dup;
        }

        /// <summary>
        /// Fatura
        /// </summary>
        private INFeFat[ ] listaFat;

        public void AddFat( INFeFat fat )
        {
            Array.Resize( ref listaFat, listaFat.Length + 1 );
            listaFat[ listaFat.Length - 1 ] = fat;
        }

        public NFeCobr( ) : base( )
        {
            Fat = new NFeFat( );
            listaDup = new NFeDup[ 0 ];
            listaFat = new NFeFat[ 0 ];
        }
    }
}
