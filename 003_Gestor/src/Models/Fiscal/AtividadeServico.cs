/*
 * Holds one row of the atividade_servico table as an observable model built on ModeloBase: a
 * description, two code strings, seven decimal values and a flag. Each value sits behind a
 * property whose setter stores it and then calls NotificarPropertyChanged with the property's own
 * name. No setter checks the incoming value or compares it with the old one, so ranges and nulls
 * are left to callers, and every assignment raises a notification even when nothing changed.
 * ToString supplies the text shown wherever an instance is turned into a string.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Gestor.Models.Core;

namespace Gestor.Models.Fiscal
{
    [Table("atividade_servico")]
    public class AtividadeServico : ModeloBase
    {
        /// <summary>
        /// Backing fields are private and written only by the matching setters, so any assignment
        /// that skips a setter would also skip the change notification.
        /// </summary>
        private string codigoItemLista;
        private string codigoMunicipal;
        private string descricao;
        /// <summary>
        /// The seven decimal fields start at 0 and accept any decimal, negatives included; nothing
        /// in this class keeps them within a range.
        /// </summary>
        private decimal aliquotaIss;
        private decimal aliquotaPis;
        private decimal aliquotaCofins;
        private decimal aliquotaCsll;
        private decimal aliquotaIr;
        private decimal aliquotaInss;
        private bool descontarImpostosDoTotal;

        public AtividadeServico()
        {
        }

        [Column("codigo_item_lista")]
        public string CodigoItemLista
        {
            get => codigoItemLista;
            set
            {
                codigoItemLista = value;
                // The literal must equal the property name exactly, because it is the name sent
                // with the notification; a renamed property would otherwise be announced under its
                // old name.
                NotificarPropertyChanged("CodigoItemLista");
            }
        }

        [Column("codigo_municipal")]
        public string CodigoMunicipal
        {
            get => codigoMunicipal;
            set
            {
                codigoMunicipal = value;
                NotificarPropertyChanged("CodigoMunicipal");
            }
        }

        [Column("descricao")]
        public string Descricao
        {
            get => descricao;
            set
            {
                descricao = value;
                NotificarPropertyChanged("Descricao");
            }
        }

        [Column("aliquota_iss")]
        public decimal AliquotaIss
        {
            get => aliquotaIss;
            set
            {
                aliquotaIss = value;
                NotificarPropertyChanged("AliquotaIss");
            }
        }

        [Column("aliquota_pis")]
        public decimal AliquotaPis
        {
            get => aliquotaPis;
            set
            {
                aliquotaPis = value;
                NotificarPropertyChanged("AliquotaPis");
            }
        }

        [Column("aliquota_cofins")]
        public decimal AliquotaCofins
        {
            get => aliquotaCofins;
            set
            {
                aliquotaCofins = value;
                NotificarPropertyChanged("AliquotaCofins");
            }
        }

        [Column("aliquota_csll")]
        public decimal AliquotaCsll
        {
            get => aliquotaCsll;
            set
            {
                aliquotaCsll = value;
                NotificarPropertyChanged("AliquotaCsll");
            }
        }

        [Column("aliquota_ir")]
        public decimal AliquotaIr
        {
            get => aliquotaIr;
            set
            {
                aliquotaIr = value;
                NotificarPropertyChanged("AliquotaIr");
            }
        }

        [Column("aliquota_inss")]
        public decimal AliquotaInss
        {
            get => aliquotaInss;
            set
            {
                aliquotaInss = value;
                NotificarPropertyChanged("AliquotaInss");
            }
        }

        [Column("descontar_impostos_total")]
        public bool DescontarImpostosDoTotal
        {
            get => descontarImpostosDoTotal;
            set
            {
                descontarImpostosDoTotal = value;
                NotificarPropertyChanged("DescontarImpostosDoTotal");
            }
        }

        public override string ToString()
        {
            // Id is inherited from ModeloBase; with Id 7 and Descricao "Consultoria" this returns
            // "7 - Consultoria", while a null Descricao leaves just "7 - ".
            return string.Format("{0} - {1}", Id, Descricao);
        }
    }
}
