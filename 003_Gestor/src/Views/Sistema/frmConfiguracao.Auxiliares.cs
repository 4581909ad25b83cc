/*
 * Helper routines for the configuration form: they add an item to a combo box, prepare a deferred
 * grid refresh, test delivery, scale and e-mail settings using the values typed on the form, and
 * copy a stored setting into a Configuracao object. The scale and e-mail tests read the text boxes
 * directly, report success in message boxes and let their exceptions reach the caller.
 * SetValoresConfiguracao uses reflection on ConfiguracaoAttribute to match a stored name/value
 * pair to a property, then converts the text to that property's type.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;


using Gestor.Controllers.Sistema;
using Gestor.Models.Sistema;
using System.Reflection;
using Gestor.Atributos;

using System.IO.Ports;
using System.Windows.Forms;
using Gestor.Models;
using Gestor.Models.Estoque;
using Gestor.Classes.Integracao.DeliveryMuch;
using MailKit.Net.Smtp;
using MimeKit;
using SharpBal;

namespace Gestor.Views.Sistema
{
    public partial class frmConfiguracao : XtraForm
    {
        private void ControleGrade(Empresa e)
        {
            var indice = cbTipoControleGrade.Properties.Items.Add(e);
        }

        /// <summary>
        /// The product list is loaded when AtualizarGrades is called, not when the returned action
        /// runs, and the action gives that same list to both grid editors.
        /// </summary>
        private Action AtualizarGrades()
        {
            var ProdutosComGrade = SistemaController.GetAll<Produto>("", null);
            return new Action(() =>
            {
                grdEditaSaboresPizza1.AtribuiDadosGrade(ProdutosComGrade);
                grdEditaTituloGrade1.AtribuiDadosGrade(ProdutosComGrade);
            });
        }

        private void GerarTokenDelivery()
        {
            try
            {
                // The token is built from the four credential fields; any exception in this block
                // is logged under a fixed tag and does not reach the caller.
                DMToken token = new DMToken()
                {
                    client_id = txt_client_id.Text,
                    client_secret = txt_ClientSecret.Text,
                    password = txt_password.Text,
                    username = txt_username.Text
                };

                var result = MessageBox.Show("", "Integração realizada com sucesso!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Funcoes.GravarLogErro("Configuração DM2049 ", ex);
            }
        }

        void pesarBalanca(string modeloBalanca)
        {
            // modeloBalanca must be the exact name of a ModeloEnum member, otherwise Enum.Parse
            // throws before the user is prompted.
            var modelo = (SharpBal.ModeloEnum)Enum.Parse(typeof(SharpBal.ModeloEnum), modeloBalanca);
            MessageBox.Show("Preparando para realizar teste na Balança.\n\nColoque algum peso acima de 0,000 Kgs na Balança.", "Configurar Balança", MessageBoxButtons.OK, MessageBoxIcon.Information);
            var balanca = ObterBalanca(modelo);
            balanca.Porta = txtPortaBalanca.Text;
            // Speed and interval text that is not numeric becomes the ToIntOrDefault fallback
            // rather than raising an error.
            balanca.Velocidade = VelocidadeBalanca.Text.ToIntOrDefault();
            #pragma warning disable CS0618 // Type or member is obsolete
            balanca.TempoIntervalo = txtIntervaloTempo.Text.ToIntOrDefault();
            #pragma warning restore CS0618 // Type or member is obsolete
            // The weight is read once between Connect and Disconnect; a reading of exactly 0, such
            // as an empty platter, raises InvalidOperationException instead of showing the success
            // message.
            balanca.Connect();
            decimal peso = balanca.PesoCorrente;
            balanca.Disconnect();
            if (peso == 0)
            {
                throw new InvalidOperationException($"Nenhum peso foi lido.\nPeso : {peso}");
            }
            var resultado = MessageBox.Show($"Configuração realizado com sucesso!\n\n Peso atual :{peso} Kgs", "Configurar Balança", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }


        /// <summary>
        /// The tipo argument is passed to MailKit's Connect as the port, with false meaning no SSL,
        /// and the account in txtEmail sends the test message to itself.
        /// </summary>
        void TesteEmail(int tipo)
        {
            // criando mensagem para envio

            var email = new MimeMessage();

            var builder = new BodyBuilder() // criando corpo da mensagem
            {
                TextBody = "E-mail para validar configurações de envio do Fennotia"
            };

            email.From.Add(MailboxAddress.Parse(txtEmail.Text));
            email.To.Add(MailboxAddress.Parse(txtEmail.Text));
            email.Subject = "Teste do cliente"; // definindo assunto
            email.Body = builder.ToMessageBody(); // adicionando o corpo da mensagem

            // criando instância do cliente SMTP
            using (var smtp = new SmtpClient())
            {
                smtp.Connect(txtSmtp.Text, tipo, false); // conectando
                smtp.Authenticate(txtEmail.Text, txtSenhaEmail.Text); // autenticando
                smtp.Send(email); // enviando a mensagem
                smtp.Disconnect(true); // desconectando
            }
            MessageBox.Show($"Validação da configuração do cliente {txtEmail.Text} realizada com sucesso!", "Configuração de Email", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The property is found by comparing its attribute Nome with configData.Nome using an
        /// ordinal, case-sensitive comparison. For example, Valor "3" for an int property becomes 3
        /// through Convert.ChangeType and is then set. If no property matches, the object is left
        /// untouched.
        /// </summary>
        private void SetValoresConfiguracao(Configuracao Configuracao, ConfigData configData)
        {
            var PropriedadesConfig = typeof(Configuracao).GetProperties()
                                        .Select(i => new { Propriedade = i, Atributo = i.GetCustomAttribute<ConfiguracaoAttribute>() })
                                        .Where(i => i.Atributo != null && String.Equals(i.Atributo.Nome, configData.Nome))
                                        .Select(i => i.Propriedade)
                                        .FirstOrDefault();

            // The target type comes from the property whose ConfiguracaoAttribute name matches
            // configData.Nome, so the stored text is converted to that property's type before use
            // (enum values are kept as text and parsed below).
            var ValorPadrao = PropriedadesConfig == null ? null
                            : PropriedadesConfig.PropertyType.IsEnum ? (object)configData.Valor
                            : Convert.ChangeType(configData.Valor, PropriedadesConfig.PropertyType);
            var atributo = PropriedadesConfig?.GetCustomAttributes(typeof(ConfiguracaoAttribute), false).FirstOrDefault() as ConfiguracaoAttribute;
            if (PropriedadesConfig != null)
            {
                var atributoValor = ValorPadrao?.ToString();
                // For an encrypted setting, the text of the converted value is decrypted and set
                // as a string. If decryption throws, the property keeps its previous value. A
                // blank value skips decryption and is set as is.
                if (!String.IsNullOrWhiteSpace(atributoValor) && atributo.Criptografado)
                {
                    try
                    {
                        atributoValor = Funcoes.Descriptografar(atributoValor);
                        PropriedadesConfig.SetValue(Configuracao, atributoValor);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    if (PropriedadesConfig.PropertyType.IsEnum)
                    {
                        // Enum text can be a member name or numeric text; an unknown name throws
                        // here, and the early return skips the plain assignment below.
                        var valorEnum = Enum.Parse(PropriedadesConfig.PropertyType, ValorPadrao.ToString());
                        PropriedadesConfig.SetValue(Configuracao, valorEnum);
                        return;
                    }
                    PropriedadesConfig.SetValue(Configuracao, ValorPadrao);
                }
            }
        }
    }
}
