/*
 * Fills a DevExpress LookUpEdit with an enum's members, each shown by its Description attribute
 * text and stored as the member itself, sorted by underlying value and optionally filtered, then
 * hooks a button that clears the selection.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;

namespace Gestor.Ferramentas
{
    public static class LookUpUtil
    {
        public static void CarregarEnumLookUp(this LookUpEdit lookUp, Type enu, object[] filtroNaoListar = null)
        {
            if(filtroNaoListar != null)
            {
                // Every member needs a DescriptionAttribute, or the cast yields null and reading
                // Description throws. Exclusion uses object equality, so entries must be values of
                // this enum: an int 2 does not match a member whose value is 2.
                lookUp.Properties.DataSource = Enum.GetValues(enu).Cast<Enum>().Select(cd => new { Descricao = (Attribute.GetCustomAttribute(cd.GetType().GetField(cd.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description, Codigo = cd }).OrderBy(cd3 => cd3.Codigo).ToList().Where(cd => !filtroNaoListar.Contains(cd.Codigo)).ToList();
                lookUp.Properties.ValueMember = "Codigo";
                lookUp.Properties.DisplayMember = "Descricao";
                // Sized to the filtered list, so five members with two excluded give three rows.
                lookUp.Properties.DropDownRows = Enum.GetValues(enu).Cast<Enum>().Select(cd => new { Descricao = (Attribute.GetCustomAttribute(cd.GetType().GetField(cd.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description, Codigo = cd }).OrderBy(cd3 => cd3.Codigo).ToList().Where(cd => !filtroNaoListar.Contains(cd.Codigo)).Count();
            }
            else
            {
                lookUp.Properties.DataSource = Enum.GetValues(enu).Cast<Enum>().Select(cd => new { Descricao = (Attribute.GetCustomAttribute(cd.GetType().GetField(cd.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute).Description, Codigo = cd }).OrderBy(cd3 => cd3.Codigo).ToList();
                lookUp.Properties.ValueMember = "Codigo";
                lookUp.Properties.DisplayMember = "Descricao";
                lookUp.Properties.DropDownRows = Enum.GetValues(enu).Cast<Enum>().Count();
            }
            lookUp.ButtonPressed += (sender, e) =>
            {
                var x = e.Button.Tag;

                // Only a button whose Tag reads "-1" clears EditValue; a null Tag compares as ""
                // and does nothing.
                if ((x?.ToString() ?? "") == "-1")
                    ((LookUpEdit)sender).EditValue = null;
            };
        }
    }
}
