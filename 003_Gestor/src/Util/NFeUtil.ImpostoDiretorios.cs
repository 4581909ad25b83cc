/*
 * Copies one fiscal-document item's tax figures into a new NFeImposto, and builds dated folder
 * paths for exporting electronic fiscal documents. BuildImposto reads ICMS, COFINS, PIS,
 * interstate destination-share and FCP-ST values from the item and sets each on the matching tax
 * sub-object. It takes the PIS and COFINS rates from AppInfo.Configuracao rather than from the
 * item. The two directory methods choose a subfolder by document type, under either the given
 * directory or the result of SubirSubDiretorio, and then append a month-year-today folder name.
 */
using System;
using Gestor.Enums;
using Gestor.Modelos;
using Singletons;
using SuperNF.Classes;
using SuperNF.Interfaces;
namespace Gestor.Ferramentas
{
public static partial class NFeUtil
{
/// <summary>
/// Any exception inside the try makes the method return null instead of throwing, for example a
/// null Transacao, ProdutoCofinsCST or ProdutoPisCST on the item, so callers must check the result
/// for null.
/// </summary>
private static NFeImposto BuildImposto(NotaFiscalItem notaFiscalItemModelo)
{
try
{
NFeImposto nFeImposto = new NFeImposto();

INFeICMS iNFeICMS = nFeImposto.NFeICMS();
// A blank or whitespace CFOP gives an empty motive.
string strMotivoDesoneracao = "";
if (String.IsNullOrWhiteSpace(notaFiscalItemModelo.Transacao.CFOP))
{
strMotivoDesoneracao = "";
}
else
{
// The start index and the length come from constants, with the length being the CFOP length minus
// one of them. If that length is negative or runs past the end, Substring throws and the method
// returns null.
strMotivoDesoneracao = notaFiscalItemModelo.Transacao.CFOP.Substring(IntConstants.GetIndex(233980), notaFiscalItemModelo.Transacao.CFOP.Length - IntConstants.GetIndex(233984));
}
iNFeICMS.SetMotDesICMS(strMotivoDesoneracao);
nFeImposto.NFeICMS().SetOrigem(IntConstants.GetIndex(233988));

// Each value passes through Conversor.DecimalParaDecimal and is then cast to double, the type
// these setters take.
nFeImposto.NFeICMS().SetVlrBC((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.BaseCalculoIcms));
nFeImposto.NFeICMS().SetVlrICMS((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.ValorIcms));
nFeImposto.NFeICMS().SetVlrPICMS((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.AliquotaIcms));
nFeImposto.NFeICMS().SetVlrBCST((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.BaseCalculoIcmsSt));
nFeImposto.NFeICMS().SetVlrICMSST((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.ValorIcmsSt));
nFeImposto.NFeICMS().SetVlrPICMSST((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.AliquotaIcmsSt));
nFeImposto.NFeICMS().SetVlrMVAST((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.MargemValorAgregado));

// When the item's COFINS CST is blank, a fixed string from StringTable is used instead. The PIS
// CST below uses the same fallback.
nFeImposto.NFeCofins.SetCST(!String.IsNullOrWhiteSpace(notaFiscalItemModelo.ProdutoCofinsCST.CST) ? notaFiscalItemModelo.ProdutoCofinsCST.CST : StringTable.GetString(104634));
nFeImposto.NFeCofins.SetVlrBC((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.BaseCalculoCofins));
nFeImposto.NFeCofins.SetVlrCofins((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.ValorCofins));
// The COFINS rate comes from the global configuration, not from the item. The same holds for the
// PIS rate below.
nFeImposto.NFeCofins.SetVlrPCofins((double)Conversor.DecimalParaDecimal(AppInfo.Configuracao.AliquotaCofins));

nFeImposto.NFePIS.SetCST(!String.IsNullOrWhiteSpace(notaFiscalItemModelo.ProdutoPisCST.CST) ? notaFiscalItemModelo.ProdutoPisCST.CST : StringTable.GetString(104634));
nFeImposto.NFePIS.SetVlrBC((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.BaseCalculoPis));
nFeImposto.NFePIS.SetvlrPIS((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.ValorPis));
nFeImposto.NFePIS.SetvlrPPIS((double)Conversor.DecimalParaDecimal(AppInfo.Configuracao.AliquotaPis));

// These six setters fill the interstate destination-share group from the item's DIFAL base, rates
// and values.
nFeImposto.NFeICMSUFDestOutUF().SetBCUFDest((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.BaseCalculoIcmsPartilhaDestino));
nFeImposto.NFeICMSUFDestOutUF().SetpFCPUFDest((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.AliquotaFecpDifal));
nFeImposto.NFeICMSUFDestOutUF().SetPICMSUFDest((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.AliquotaDifalDestino));
nFeImposto.NFeICMSUFDestOutUF().SetPICMSInter((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.pIcmsInterestadual));
nFeImposto.NFeICMSUFDestOutUF().SetVlrFCPUFDest((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.vFcpUfDestinoDifal));
nFeImposto.NFeICMSUFDestOutUF().SetVlrICMSUFDest((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.vIcmsUfDestinoDifal));

nFeImposto.NFeICMS().SetVlrFCPST((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.ValorFecpSt));
nFeImposto.NFeICMS().SetVlrPFCPST((double)Conversor.DecimalParaDecimal(notaFiscalItemModelo.AliquotaFecpSt));

return nFeImposto;
}
catch (Exception)
{
    return null;
}
}



/// <summary>
/// retorna o Diretorio Para depois Exportar os DF-e segundo o enum informado
/// </summary>
/// <param name="mes">informe 01, 02 e etc</param>
/// <param name="ano">informe 2024 e etc...</param>
/// <param name="tipoDFe"> a pasta para deixar os DF-e para serem salvos em um só lugar</param>
/// <returns>retorna o diretorio com padrao Tipo\RETORNODFe\05-2025-dd-MM-yyyy</returns>
public static string RetornarDiretorioDFExportar(string diretorio, string mes, string ano, TipoDocumentoFiscalEletronicoEnum tipoDFe)
{
var result = string.Empty;
// An enum value not listed in the switch leaves result empty, so only the date folder name is
// combined onto it.
switch (tipoDFe)
{
case TipoDocumentoFiscalEletronicoEnum.NFCe:
case TipoDocumentoFiscalEletronicoEnum.NFe:
// NFe and NFCe share one case and go to a Procnfe folder directly under the base. CTe and MDFe are
// nested under Resample\...\RETORNODFe.
result = Toast.IO.Diretorio.Combinar(string.IsNullOrWhiteSpace(diretorio) ? Toast.IO.Diretorio.SubirSubDiretorio() : diretorio, "Procnfe");
break;
case TipoDocumentoFiscalEletronicoEnum.CTe:
result =
string.IsNullOrWhiteSpace(diretorio)
? Toast.IO.Diretorio.Combinar(Toast.IO.Diretorio.SubirSubDiretorio(), "Resample\\CTe\\RETORNODFe")
: Toast.IO.Diretorio.Combinar(diretorio, "Resample\\CTe\\RETORNODFe");
break;


case TipoDocumentoFiscalEletronicoEnum.MDFe:
result =
string.IsNullOrWhiteSpace(diretorio)
? Toast.IO.Diretorio.Combinar(Toast.IO.Diretorio.SubirSubDiretorio(), "Resample\\MDFe\\RETORNODFe")
: Toast.IO.Diretorio.Combinar(diretorio, "Resample\\MDFe\\RETORNODFe");
break;
}
// mes and ano are joined exactly as given, with no padding. For example, mes "05" and ano "2025"
// give a folder named "05-2025-" followed by today's date as dd-MM-yyyy, while mes "5" stays "5".
return Toast.IO.Diretorio.Combinar(result, string.Concat(new string[]{ mes, "-", ano, "-", DateTime.Now.ToString("dd-MM-yyyy") }));
}

/// <summary>
/// retorna o Diretorio Para depois Exportar os DF-e segundo o enum informado
/// </summary>
/// <param name="mes">informe 01, 02 e etc</param>
/// <param name="ano">informe 2024 e etc...</param>
/// <param name="tipoDFe"> a pasta para deixar os DF-e para serem salvos em um só lugar</param>
/// <returns>retorna o diretorio com padrao Tipo\RETORNODFe\05-2025-dd-MM-yyyy</returns>
public static string RetornarDiretorioDFExportarPDF(string diretorio, string mes, string ano, TipoDocumentoFiscalEletronicoEnum tipoDFe)
{
var result = string.Empty;
switch (tipoDFe)
{
case TipoDocumentoFiscalEletronicoEnum.NFCe:
case TipoDocumentoFiscalEletronicoEnum.NFe:
                   // This method differs from RetornarDiretorioDFExportar only here. NFe and NFCe
                   // go under Resample\NFe\RETORNODFe instead of Procnfe.
                   result = 
                string.IsNullOrWhiteSpace(diretorio)
                ? Toast.IO.Diretorio.Combinar(Toast.IO.Diretorio.SubirSubDiretorio(), "Resample\\NFe\\RETORNODFe")
                : Toast.IO.Diretorio.Combinar(diretorio, "Resample\\NFe\\RETORNODFe");
                break;
case TipoDocumentoFiscalEletronicoEnum.CTe:
result = string.IsNullOrWhiteSpace(diretorio)
? Toast.IO.Diretorio.Combinar(Toast.IO.Diretorio.SubirSubDiretorio(), "Resample\\CTe\\RETORNODFe")
: Toast.IO.Diretorio.Combinar(diretorio, "Resample\\CTe\\RETORNODFe");
break;
case TipoDocumentoFiscalEletronicoEnum.MDFe:
result = string.IsNullOrWhiteSpace(diretorio)
                ? Toast.IO.Diretorio.Combinar(Toast.IO.Diretorio.SubirSubDiretorio(), "Resample\\MDFe\\RETORNODFe")
: Toast.IO.Diretorio.Combinar(diretorio, "Resample\\MDFe\\RETORNODFe");
break;
}
// The final folder name is built the same way as in RetornarDiretorioDFExportar.
return Toast.IO.Diretorio.Combinar(result, string.Concat(new string[] { mes, "-", ano, "-", DateTime.Now.ToString("dd-MM-yyyy") }));
}
}
}
