/*
 * Fills the warranty form's lookups and, when products are supplied, builds a new warranty from
 * them. Clients and employees both come from Correntista rows that are not inactive, and each
 * query opens its own session. With products, each product gets one item carrying its warranty
 * days and a term text filled in from a stored template. Without products, the term shown is taken
 * from the current record's items or the focused grid row. Printing validates and saves before the
 * report runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Gestor.Modelos;
using NHibernate;
using NHibernate.Criterion;
using Singletons;

namespace Gestor {
public partial class frmGarantia :
Gestor.Padrao.JanelaPadrao
{
void frmGarantia_Load(object sender, System.EventArgs e)
{
bsClientes.DataSource = InternalHolder010.OpenSession()
.QueryOver<Gestor.Modelos.Correntista>()
.Where(c => c.Cliente && !c.Inativo)
.List();
bsFuncionarios.DataSource = InternalHolder010.OpenSession()
.QueryOver<Gestor.Modelos.Correntista>()
.Where(c => c.Funcionario && !c.Inativo)
.List();
lkpTermoGarantia.Properties.DataSource = InternalHolder010.OpenSession()
.QueryOver<Gestor.Modelos.TermoGarantia>()
.List();
lkpTermoGarantia.Properties.DisplayMember = StringTable.GetString(195231);
lkpTermoGarantia.Properties.ValueMember = StringTable.GetString(94186);

if (bsDados.Current != null)
{
// The count check keeps the indexing below from running on a list that is too short.
if ((bsDados.Current as Gestor.Modelos.Garantia).ItemGarantia.Count > IntConstants.GetIndex(116872))
{
txtTermo.EditValue = (bsDados.Current as Gestor.Modelos.Garantia).ItemGarantia[IntConstants.GetIndex(116876)].Termo;
}
}

// Supplying products switches the form to creation mode, and the early return skips the
// focused-row logic.
if (produtos.ToList().Count > IntConstants.GetIndex(116880))
{
Incluir();
// Incluir() makes a new warranty current in bsDados, so the cast here picks up that new record.
Gestor.Modelos.Garantia x = bsDados.Current as Gestor.Modelos.Garantia;

x.Cliente = cliente;
x.Funcionario = funcionario;
x.DataEmissao = DateTime.Now;

foreach (Gestor.Modelos.Produto produto in produtos)
{
Gestor.Modelos.GarantiaItem item = new Gestor.Modelos.GarantiaItem();

item.Produto = produto;
item.Garantia = x;
item.QtdeDias = produto.GarantiaDias;

// The template is queried again for every product and matched on one property. When nothing
// matches, the item keeps no term text.
Gestor.Modelos.TermoGarantia termo = InternalHolder010.OpenSession()
.CreateCriteria<Gestor.Modelos.TermoGarantia>()
.Add(Restrictions.Eq(StringTable.GetString(195242), IntConstants.GetIndex(116884) != 0))
.SetMaxResults(IntConstants.GetIndex(116888))
.UniqueResult<Gestor.Modelos.TermoGarantia>();

if (termo != null)
{
object[] partes = new object[IntConstants.GetIndex(116892)];
partes[IntConstants.GetIndex(116896)] = item.Produto.Descricao;
partes[IntConstants.GetIndex(116900)] = StringTable.GetString(195284);
partes[IntConstants.GetIndex(116904)] = item.QtdeDias;
partes[IntConstants.GetIndex(116908)] = StringTable.GetString(195295);
partes[IntConstants.GetIndex(116912)] = item.VencimentoGarantia.ToString(StringTable.GetString(6924));

// The template's placeholder becomes the concatenated description, day count and formatted expiry,
// and a second placeholder becomes the client's name, so x.Cliente must be set.
item.Termo = termo.Termo.Replace(StringTable.GetString(195265), string.Concat(partes));
item.Termo = item.Termo.Replace(StringTable.GetString(195374), x.Cliente.Nome);
}

// Each item is saved through Sessao before it joins the warranty's list.
Sessao.Save(item);

x.ItemGarantia.Add(item);
}

// Rebinding lets the newly added items show up.
bsDados.ResetCurrentItem();
c3244c84836ddab487dec8b324e65a218.RefreshDataSource();
lkpTermoGarantia.EditValue = InternalHolder010.OpenSession()
.CreateCriteria<Gestor.Modelos.TermoGarantia>()
.Add(Restrictions.Eq(StringTable.GetString(195242), IntConstants.GetIndex(116916) != 0))
.SetMaxResults(IntConstants.GetIndex(116920))
.UniqueResult<Gestor.Modelos.TermoGarantia>();
return;
}

Gestor.Modelos.GarantiaItem itemSelecionado = gridViewItens.GetFocusedRow()
as Gestor.Modelos.GarantiaItem;

if (itemSelecionado != null)
{
txtTermo.EditValue = itemSelecionado.Termo;
}
}

public override void ImprimirRelatorio()
{
// Saving first means the report reads the stored state, and nothing is saved or printed if
// validation fails.
if (validarOperacoes())
{
Salvar();
Gestor.Vendas.Contrato.GarantiaItemReport.Imprimir(this);
}
}
}
}
