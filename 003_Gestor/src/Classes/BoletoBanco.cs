/*
 * Holds a fixed list of banks that can issue boletos, each with a code and a name, and loads each
 * bank's logo from a JPEG file named after its code. Codes are strings so leading zeros such as
 * "001" are kept.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Gestor.Classes
{
    public class BoletoBanco
    {
        #region Atributos privados
        /// <summary>
        /// One list shared by the whole process; ListaBancos hands out this same instance, so any
        /// change a caller makes to it is seen everywhere.
        /// </summary>
        private static readonly List<BoletoBanco> ListaBancosStatic = new List<BoletoBanco>() {
               new BoletoBanco { Codigo = "001", Nome = "Banco do Brasil S.A." },
               new BoletoBanco { Codigo = "237", Nome = "Banco Bradesco S.A."  },
               new BoletoBanco { Codigo = "341", Nome = "Itaú Unibanco S.A."   },
               new BoletoBanco { Codigo = "033", Nome = "Banco Santander (Brasil) S.A"   },
               new BoletoBanco { Codigo = "104", Nome = "Caixa Econômica Federal"   },
               new BoletoBanco { Codigo = "756", Nome = "Banco Cooperativo do Brasil S.A."   },
               new BoletoBanco { Codigo = "004", Nome = "Banco do Nordeste do Brasil S.A."   },
            };
        private string _codigo;
        private string _nome;
        #endregion

        #region Construtores

        public BoletoBanco()
        {
        }

        #endregion

        #region Propriedades Públicas
        public string Codigo { get => _codigo; set => _codigo = value; }
        public string Nome { get => _nome; set => _nome = value; }
        /// <summary>
        /// Reads the file again on every get and returns a new Image, which the caller owns and
        /// should dispose. For example, Codigo "237" gives
        /// Global.CaminhoBase\resources\boleto\237.jpg. The getter returns null when the code is
        /// blank or the file does not exist.
        /// </summary>
        public Image Imagem
        {
            get
            {

                if (!string.IsNullOrWhiteSpace(Codigo))
                {
                    var path = System.IO.Path.Combine(Global.CaminhoBase, @"resources\boleto", Codigo + ".jpg");
                    if (System.IO.File.Exists(path))
                        return Image.FromFile(path);
                }

                return null;
            }
        }
        #endregion

        #region Métodos
        public override string ToString()
        {
            // For example, "Banco Bradesco S.A. - 237".
            return $"{Nome} - {Codigo}";
        }

        #endregion
        #region Propriedades Estáticas

        public static List<BoletoBanco> ListaBancos { get => ListaBancosStatic; }

        #endregion


    }
}
