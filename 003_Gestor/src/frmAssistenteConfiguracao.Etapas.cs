namespace Gestor
{
    using System;
    using DevExpress.XtraEditors;
    using Gestor.Modelos;
    using NHibernate;
    using Singletons;

    /// <summary>
    /// Representa o Assistente de Configuração do Sistema.
    /// </summary>
    public partial class frmAssistenteConfiguracao : XtraForm
    {
        /// <summary>
        /// Evento disparado na mudança de página do assistente.
        /// </summary>
        /// <param name="sender">O objeto que disparou o evento.</param>
        /// <param name="e">Os dados do evento.</param>
        /// <remarks>
        /// Processa os itens marcados na lista de itens do assistente, executando a etapa correspondente a cada um.
        /// Em caso de falha no processamento, o estado da página inicial é restaurado.
        /// </remarks>
        private void OnWizardPageChanged(object sender, EventArgs e)
        {
            // The outer block only logs and rethrows. Anything thrown inside the inner block is
            // caught and logged there and never reaches this handler, so only a failure in the
            // inner catch itself is logged here.
            try
            {
                // Step failures are absorbed here. If one step throws, none of the later steps
                // run, and the page is restored through the same two calls used on success.
                try
                {
                    // This changes welcomePage before any step runs. The flag comes from a
                    // constant, and lines 99 and 104 make the matching call afterwards, so every
                    // exit from the inner block passes through one of them.
                    Holder0735.Invoke(welcomePage, IntConstants.GetIndex(89504) != 0);
                    // This check on the list runs before any step. Whatever it triggers happens
                    // before the ticked steps are processed.
                    if (SelfHolder1272.Invoke(checkedListBoxControlItens) > IntConstants.GetIndex(89508))
                    {
                        SingletonHolder802.Execute(this, StringTable.GetString(157955));
                    }
                    // Each step follows the same pattern: read one item of the list, cast it to
                    // int and compare it with a constant. The checks are independent, so any
                    // combination of steps can run, but always in this fixed order. Reordering
                    // these blocks changes the order in which steps execute.
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89512))) == IntConstants.GetIndex(89516))
                    {
                        // The step's message is passed on before the step runs, so it stays the
                        // last message sent if the step throws.
                        InstanceHolder00610.Execute(StringTable.GetString(157994));
                        SelfInstanceHolder142.Execute();
                    }
                    // Same pattern for the next item. Its index and expected value come from their
                    // own constants, so adding a step needs a new pair.
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89520))) == IntConstants.GetIndex(89524))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158031));
                        InstanceHolder1379.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89528))) == IntConstants.GetIndex(89532))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158074));
                        InstanceHolder00611.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89536))) == IntConstants.GetIndex(89540))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158123));
                        Holder122.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89544))) == IntConstants.GetIndex(89548))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158158));
                        StepHolder0650.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89552))) == IntConstants.GetIndex(89556))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158217));
                        Holder0783.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89560))) == IntConstants.GetIndex(89564))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158262));
                        SingletonHolder1092.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89568))) == IntConstants.GetIndex(89572))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158305));
                        MarkerSlot081.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89576))) == IntConstants.GetIndex(89580))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158372));
                        SingletonHolder005.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89584))) == IntConstants.GetIndex(89588))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158429));
                        Slot132.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89592))) == IntConstants.GetIndex(89596))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158492));
                        SingletonHolder0022.Execute();
                    }
                    if ((int)SingletonHolder0346.Invoke(SingletonHolder002.Invoke(SingletonHolder0423.Invoke(checkedListBoxControlItens), IntConstants.GetIndex(89600))) == IntConstants.GetIndex(89604))
                    {
                        InstanceHolder00610.Execute(StringTable.GetString(158533));
                        StepHolder1260.Execute();
                    }
                    // Runs only after every ticked step has completed without throwing. Line 103
                    // repeats it for the failure path.
                    SingletonHolder08110.Execute(this);
                    // Reverses the change made at line 33 on the success path.
                    Holder0735.Invoke(welcomePage, IntConstants.GetIndex(89608) != 0);
                }
                catch (Exception ex)
                {
                    // Same restoration as on success, so the form ends in the same state whether
                    // or not a step failed. The exception is then logged and shown to the user.
                    SingletonHolder08110.Execute(this);
                    Holder0735.Invoke(welcomePage, IntConstants.GetIndex(89612) != 0);
                    ExceptionLogger.Log(ex, this, sender, e);
                    XtraMessageBox.Show(this, ex.Message);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the form, sender and event data, then rethrown
                // unchanged so callers still see it.
                ExceptionLogger.Log(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Evento disparado quando o formulário de Assistente de Configuração é carregado.
        /// </summary>
        /// <param name="sender">O objeto que disparou o evento (o formulário).</param>
        /// <param name="e">Os dados do evento.</param>
        /// <remarks>
        /// Este método é responsável por carregar os dados da configuração existente (se houver) e preencher os campos do formulário 
        /// do Assistente de Configuração com esses dados. Se uma configuração existente for encontrada, os campos são preenchidos 
        /// com os valores atuais da configuração. Caso contrário, os campos permanecem vazios para que o usuário possa inserir novos dados.
        /// </remarks>
        private void LoadConfiguration(object sender, EventArgs e)
        {
            try
            {
                // Reads at most one configuration row. When there is none, the result is null and
                // the form fields keep whatever they already hold.
                configuration = session.QueryOver<Configuracao>().SingleOrDefault<Configuracao>();
                if (configuration != null)
                {
                    // Each field is filled from one value of the loaded configuration. Empty
                    // values are passed through as read.
                    SentinelHolder67.Invoke(adminPasswordConfirmEdit, Holder77.Invoke(configuration));
                    SentinelHolder67.Invoke(adminPasswordEdit, SingletonHolder05516.Invoke(configuration));
                    SentinelHolder67.Invoke(textDocumento, SingletonHolder01321.Invoke(configuration));
                    SentinelHolder67.Invoke(textEditTelefone, InstanceHolder0458.Invoke(configuration));
                    SentinelHolder67.Invoke(textEditEndereco, DuneBeacon.Invoke(configuration));
                    SentinelHolder67.Invoke(comboBoxEditUf, Slot056.Invoke(configuration));
                    SentinelHolder67.Invoke(textBairro, SingletonHolder12219.Invoke(configuration));
                    SentinelHolder67.Invoke(textComplemento, Holder1014.Invoke(configuration));
                    SentinelHolder67.Invoke(textEditCidade, InstanceHolder05810.Invoke(configuration));
                    SentinelHolder67.Invoke(comboBoxEditTipo, SingletonHolder0322.Invoke(configuration));
                    // The city lookup and the status combo at line 143 use a different setter from
                    // the text and combo fields around them. Keep that setter if these controls
                    // are moved or replaced.
                    InstanceHolder0972.Invoke(lookUpCidade, Holder0822.Invoke(configuration));
                    SentinelHolder67.Invoke(textCep, Holder1145.Invoke(configuration));
                    InstanceHolder0972.Invoke(comboBoxEditSituacao, JaggedFalcon.Invoke(configuration));
                }
            }
            catch (Exception ex)
            {
                // Same logging as the page-change handler: record the failure, then rethrow it
                // unchanged.
                ExceptionLogger.Log(ex, this, sender, e);
                throw;
            }
        }
    }
}
