/*
 * Data model for one product line in a warranty. It links a Garantia to a Produto with a day count
 * and term text, and derives the expiry date from the parent's issue date.
 */
using System;
using Gestor.Forms;

// ReSharper disable once CheckNamespace
namespace Gestor.Modelos
{
    public class GarantiaItem: Modelo
    {
        private Garantia _garantia;
        private Produto _produto;
        private int _qtdeDias;
        private string _termo;

        public GarantiaItem() { }

        public virtual Garantia Garantia
        {
            get => _garantia;
            set => _garantia = value;
        }

        public virtual Produto Produto
        {
            get => _produto;
            set => _produto = value;
        }

        public virtual int QtdeDias
        {
            get => _qtdeDias;
            set => _qtdeDias = value;
        }

        public virtual string Termo
        {
            get => _termo;
            set => _termo = value;
        }

        public virtual DateTime VencimentoGarantia
        {
            get
            {
                var data = Garantia != null ? Garantia.DataEmissao : Global.Hoje;
                var dias = QtdeDias;

                // Expiry is the base date plus QtdeDias. With no parent Garantia the base falls
                // back to Global.Hoje, so an unlinked item with QtdeDias 30 expires 30 days after
                // that day.
                return data.AddDays(dias.ToString().ToInt());
            }
        }
    }
}
