/*
 * Builds a SPED text file for a date range and writes it to disk. GerarSPED stores the period,
 * purpose and inventory flag in fields, opens a connection from InternalHolder010, loads an
 * inventory header and its items through Dapper, then calls the block builders in a fixed order.
 * Their texts are joined with empty parts skipped, the field count of the combined text feeds the
 * closing block 9, and the result replaces the target file. Helpers split text into fields, null
 * out properties by reflection, test CFOP codes and join record strings; the ones with try blocks
 * write to Debug and rethrow.
 */
using Dapper;
using FiscalBr.Common.Sped;
using FiscalBr.EFDFiscal.Bloco0;
using FiscalBr.EFDFiscal.BlocoC;
using Singletons;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Gestor.Controllers
{
    public partial class SpedController
    {
        /// <summary>
        /// The period bounds, purpose and inventory flag are set at the start of each GerarSPED
        /// call, before any builder runs, so builders that read them see the current request.
        /// </summary>
        private DateTime StartDate;
        private DateTime EndDate;
        private int finality;
        private DateTime? referenceDate;
        private bool IsSubstitution;
        /// <summary>
        /// Opened by GerarSPED; LoadDocument and any builder querying through it must run after
        /// that assignment.
        /// </summary>
        private IDbConnection connection;

        /// <summary>
        /// Both code lists are filled from StringTable lookups once per instance, when the object
        /// is created.
        /// </summary>
        private string[] primaryCodes =
        {
            StringTable.GetString(11224),
            StringTable.GetString(705413),
            StringTable.GetString(705420),
            StringTable.GetString(705435),
            StringTable.GetString(705450),
            StringTable.GetString(705463),
            StringTable.GetString(705476),
            StringTable.GetString(705483),
            StringTable.GetString(705496),
            StringTable.GetString(705509),
        };

        private string[] secondaryCodes =
        {
            StringTable.GetString(742370),
            StringTable.GetString(742385),
            StringTable.GetString(742406),
            StringTable.GetString(742423),
            StringTable.GetString(742434),
            StringTable.GetString(742445),
            StringTable.GetString(742462),
            StringTable.GetString(742477),
        };

        private bool isFiltered;

        private Dictionary<string, int> recordCounts = new Dictionary<string, int>();

        private List<ProductRecord0200> invoiceLines;
        private IEnumerable<InvoiceRecordC100> productRecords;
        private IEnumerable<InvoiceSummaryRecordC190> Documents;
        private List<ObservationRecord0450> assetRecords = new List<ObservationRecord0450>();
        private IEnumerable<Registro0150> blocoZeroRecords;
        private List<Registro0150> blocoZeroList = new List<Registro0150>();
        private List<RegistroC197> TaxAdjustments = new List<RegistroC197>();
        /// <summary>
        /// Holds null when the header query returns no row; AdjustmentItems is then left unassigned
        /// by LoadDocument.
        /// </summary>
        private InventoryHeaderRecordH005 Substitution;
        private List<InventoryItemRecordH010> AdjustmentItems;

        /// <summary>
        /// The header query uses SingleOrDefault, so zero rows yield null and more than one row
        /// throws. The header object itself is passed as the Dapper parameter object for the item
        /// query, so its properties supply the values of matching named parameters. VlInv is then
        /// overwritten with the sum of the items' VlItem, which is 0 when no item is returned. For
        /// example, items of 10.5 and 4.5 give a VlInv of 15.
        /// </summary>
        private void LoadDocument()
        {
            try
            {
                var sql = StringTable.GetString(705522);
                this.Substitution = this.connection.Query<InventoryHeaderRecordH005>(sql).SingleOrDefault();

                if (this.Substitution != null)
                {
                    var sql2 = StringTable.GetString(706076);
                    this.AdjustmentItems = this.connection.Query<InventoryItemRecordH010>(sql2, this.Substitution).ToList();
                    this.Substitution.VlInv = this.AdjustmentItems.Sum(item => item.VlItem);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.LoadDocument()");
                Debug.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Null, empty and whitespace-only strings are skipped, and the rest are appended with no
        /// separator: ("A|", " ", null, "B|") gives "A|B|". Nothing is trimmed, so a string with
        /// both text and spaces is kept whole.
        /// </summary>
        private string JoinNonEmpty(params string[] strings)
        {
            var concatenacao = string.Empty;

            foreach (var str in strings)
            {
                if (!string.IsNullOrWhiteSpace(str)) concatenacao += str;
            }

            return concatenacao;
        }

        /// <summary>
        /// The count is the number of pieces after splitting on a single separator character, so it
        /// is one more than the number of separators: text containing 4 separators gives 5. An
        /// empty string still gives 1, and null throws inside the try, which is logged and
        /// rethrown.
        /// </summary>
        private int CountFields(string str)
        {
            try
            {
                var strColunas = str;
                return strColunas.Split(new[] { (char)IntConstants.GetIndex(313136) }).Length;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.CountFields(string)");
                Debug.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Properties whose names appear in the list are set to null, and all others keep their
        /// values. The name match is exact and case-sensitive. A listed property of a non-nullable
        /// value type, or one without a setter, makes SetValue throw, which is logged and rethrown.
        /// </summary>
        private void ClearListedProperties(object obj, params string[] exceto)
        {
            try
            {
                var properties = obj.GetType().GetProperties();

                foreach (var prop in properties)
                {
                    if (exceto.Contains(prop.Name))
                    {
                        prop.SetValue(obj, null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.ClearListedProperties(object, params string)");
                Debug.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// This is the reverse of ClearListedProperties: every public property whose name is absent
        /// from the list is set to null. With an empty list, every property is set to null.
        /// </summary>
        private void ClearUnlistedProperties(object obj, params string[] exceto)
        {
            try
            {
                var properties = obj.GetType().GetProperties();

                foreach (var prop in properties)
                {
                    if (!exceto.Contains(prop.Name))
                    {
                        prop.SetValue(obj, null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.ClearUnlistedProperties(object, params string)");
                Debug.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// The code is turned into its decimal text, one slice of that text is parsed back to a
        /// number, and that number is compared with three looked-up values; one exact code value
        /// also matches. A code whose text is too short for the slice throws
        /// ArgumentOutOfRangeException, which is logged and rethrown.
        /// </summary>
        public bool CfopAproveitaCredito(int cfop)
        {
            var digito = 0;

            try
            {
                digito = int.Parse(cfop.ToString().Substring(IntConstants.GetIndex(313156), IntConstants.GetIndex(313160)));

                if (digito == IntConstants.GetIndex(313164) || digito == IntConstants.GetIndex(313168) ||
                    digito == IntConstants.GetIndex(313172) || cfop == IntConstants.GetIndex(313176))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.CfopAproveitaCredito(int)");
                Debug.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// Uses the same slice-and-compare steps as CfopAproveitaCredito, but takes its offsets and
        /// the values it matches from different lookups.
        /// </summary>
        public bool CfopDebitos(int cfop)
        {
            var digito = 0;

            try
            {
                digito = int.Parse(cfop.ToString().Substring(IntConstants.GetIndex(313188), IntConstants.GetIndex(313192)));

                if (digito == IntConstants.GetIndex(313196) || digito == IntConstants.GetIndex(313200) ||
                    digito == IntConstants.GetIndex(313204) || cfop == IntConstants.GetIndex(313208))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.CfopDebitos(int)");
                Debug.WriteLine(ex);
                throw;
            }
        }

        /// <summary>
        /// The fields must be assigned and LoadDocument must run before the builders, because they
        /// share this instance's state. Block 9 is built last because it receives the field count
        /// of every earlier block. File.WriteAllText creates the file or overwrites an existing
        /// one.
        /// </summary>
        public void GerarSPED(DateTime dataInicial, DateTime dataFinal, int finalidade, string nomeArquivo, bool gerarRegistroInventario = false)
        {
            var txtBloco0 = string.Empty;
            var txtBlocoB = string.Empty;
            var txtBlocoC = string.Empty;
            var txtBlocoD = string.Empty;
            var txtBlocoE = string.Empty;
            var txtBlocoG = string.Empty;
            var txtBlocoH = string.Empty;
            var txtBlocoK = string.Empty;
            var txtBloco1 = string.Empty;
            var txtBlocos = string.Empty;
            var txtBloco9 = string.Empty;
            var txtSped = string.Empty;

            try
            {
                this.StartDate = dataInicial;
                this.EndDate = dataFinal;
                this.finality = finalidade;
                this.connection = InternalHolder010.OpenSession().Connection;
                this.IsSubstitution = gerarRegistroInventario;

                LoadDocument();

                txtBloco0 = BuildSpedFile();
                txtBlocoB = BuildBlockB();
                txtBlocoC = BuildBlockC();
                // GenerateEfdContent supplies the D block text in this sequence.
                txtBlocoD = GenerateEfdContent();
                txtBlocoE = BuildBlockE();
                txtBlocoG = BuildBlockG();
                txtBlocoH = BuildBlockH();
                txtBlocoK = BuildBlockK();
                txtBloco1 = BuildBlock1();

                string[] blocos =
                {
                    txtBloco0, txtBlocoB, txtBlocoC, txtBlocoD, txtBlocoE, txtBlocoG, txtBlocoH, txtBlocoK, txtBloco1
                };

                txtBlocos = this.JoinNonEmpty(blocos);
                // The count is taken from the joined text of blocks 0 through 1 only, so block 9's
                // own text is not included.
                txtBloco9 = BuildBlock9(CountFields(txtBlocos));
                txtSped = this.JoinNonEmpty(txtBlocos, txtBloco9);
                File.WriteAllText(nomeArquivo, txtSped);
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.GerarSPED(DateTime, DateTime, int, string, bool)");
                Debug.WriteLine(this);
                Debug.WriteLine(ex);
                Debug.WriteLine(new { dataInicial });
                Debug.WriteLine(new { dataFinal });
                Debug.WriteLine(new { finalidade });
                Debug.WriteLine(new { nomeArquivo });
                Debug.WriteLine(new { gerarRegistroInventario });
                Debug.WriteLine(new { txtBloco0 });
                Debug.WriteLine(new { txtBlocoB });
                Debug.WriteLine(new { txtBlocoC });
                Debug.WriteLine(new { txtBlocoD });
                Debug.WriteLine(new { txtBlocoE });
                Debug.WriteLine(new { txtBlocoG });
                Debug.WriteLine(new { txtBlocoH });
                Debug.WriteLine(new { txtBlocoK });
                Debug.WriteLine(new { txtBloco1 });
                Debug.WriteLine(new { txtBlocos });
                Debug.WriteLine(new { txtBloco9 });
                Debug.WriteLine(new { txtSped });
                throw;
            }
        }

        /// <summary>
        /// Each record's ToString output is joined with no separator, so every record's text must
        /// carry its own line ending. An empty collection gives an empty string. The Select is
        /// deferred and runs inside string.Join, so a ToString failure is caught here and logged
        /// with the collection.
        /// </summary>
        private string JoinSpedRecords(IEnumerable<RegistroSped> collection)
        {
            try
            {
                var concatenacao = string.Empty;
                return string.Join(concatenacao, collection.Select(r => r.ToString()));
            }
            catch (Exception ex)
            {
                Debug.WriteLine("ERRO: SpedController.JoinSpedRecords(IEnumerable<RegistroSped>)");
                Debug.WriteLine(this);
                Debug.WriteLine(ex);
                Debug.WriteLine(new { collection });
                throw;
            }
        }
    }
}
