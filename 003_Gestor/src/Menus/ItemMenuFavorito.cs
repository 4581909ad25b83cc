/*
 * Holds the data for one favourite menu entry as plain settable properties, with no validation and
 * no defaults beyond those of each type. The image is kept as Base64 text and is only decoded into
 * a Bitmap when GetImagem is called. The search and registration forms are held as System.Type
 * values, so whoever opens them must create the instance. ToString builds a label from the code
 * and the description.
 */
using System;
using System.Drawing;

namespace Gestor.Menus
{
    public class ItemMenuFavorito
    {
        /// <summary>
        /// Null until Descricao is set; string interpolation renders null as empty, so Codigo 5
        /// with no description gives "5 - ".
        /// </summary>
        private string _descricao;
        /// <summary>
        /// Stays 0 until set, so an unset item's label starts with "0 - ".
        /// </summary>
        private int _codigo;
        /// <summary>
        /// Base64 text of the picture, not the picture itself; GetImagem decodes it.
        /// </summary>
        private string _imagem;
        /// <summary>
        /// This and _formCadastro store form types rather than form instances; both stay null until
        /// set.
        /// </summary>
        private Type _formPesquisa;
        private Type _formCadastro;
        private string _nomeTabela;

        /// <summary>
        /// Leaves every field at its default, so callers fill the item through the setters after
        /// creating it.
        /// </summary>
        public ItemMenuFavorito() { }

        public string Descricao
        {
            get
            {
                try
                {
                    return _descricao;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    _descricao = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public int Codigo
        {
            get
            {
                try
                {
                    return _codigo;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    _codigo = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public string Imagem
        {
            get
            {
                try
                {
                    return _imagem;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    _imagem = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public Type FormPesquisa
        {
            get
            {
                try
                {
                    return _formPesquisa;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    _formPesquisa = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public Type FormCadastro
        {
            get
            {
                try
                {
                    return _formCadastro;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    _formCadastro = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public string NomeTabela
        {
            get
            {
                try
                {
                    return _nomeTabela;
                }
                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {
                    _nomeTabela = value;
                }
                catch
                {
                    throw;
                }
            }
        }

        public Bitmap GetImagem()
        {
            try
            {
                // Imagem is already a string, so Convert.ToString passes it on unchanged, null
                // included; decoding is redone on every call.
                return FuncoesString.Base64StringToImage(Convert.ToString(this.Imagem));
            }
            catch
            {
                throw;
            }
        }

        public override string ToString()
        {
            try
            {
                // For example, Codigo 12 and Descricao "Clientes" give "12 - Clientes".
                return $"{this.Codigo} - {this.Descricao}";
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Texto do menu do atalho (o da janela fica em Descricao).
        /// </summary>
        public string TextoMenu { get; set; }
    }
}
