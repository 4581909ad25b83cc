#pragma warning disable 1591


namespace Singletons {
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    internal sealed class ImageResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal ImageResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("A.cbbea4c0d3f6855e7ce284065eccc3597", typeof(ImageResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap Adicionar_Arquivo_32x32 {
            get {
                object obj = ResourceManager.GetObject("Adicionar-Arquivo-32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Adicionar_Diretorio_32x32 {
            get {
                object obj = ResourceManager.GetObject("Adicionar-Diretorio-32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap AFazer_32x32 {
            get {
                object obj = ResourceManager.GetObject("AFazer_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Alerta_16x16 {
            get {
                object obj = ResourceManager.GetObject("Alerta_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Anterior_24x24 {
            get {
                object obj = ResourceManager.GetObject("Anterior_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Anterior_48x48 {
            get {
                object obj = ResourceManager.GetObject("Anterior_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Atencao_32x32 {
            get {
                object obj = ResourceManager.GetObject("Atencao_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Atualizar_16x16 {
            get {
                object obj = ResourceManager.GetObject("Atualizar_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Atualizar_16x161 {
            get {
                object obj = ResourceManager.GetObject("Atualizar_16x161", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Atualizar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Atualizar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Background02 {
            get {
                object obj = ResourceManager.GetObject("Background02", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Backup_24x24 {
            get {
                object obj = ResourceManager.GetObject("Backup_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bancodados_32x32 {
            get {
                object obj = ResourceManager.GetObject("bancodados_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap bancodados_48x48 {
            get {
                object obj = ResourceManager.GetObject("bancodados_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Boleto_24x24 {
            get {
                object obj = ResourceManager.GetObject("Boleto_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cadeado_24x24 {
            get {
                object obj = ResourceManager.GetObject("Cadeado_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cadeado_32x32 {
            get {
                object obj = ResourceManager.GetObject("Cadeado_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cadeado_48x48 {
            get {
                object obj = ResourceManager.GetObject("Cadeado_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cancel_16x16 {
            get {
                object obj = ResourceManager.GetObject("cancel_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cancelar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Cancelar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cancelar_32x32 {
            get {
                object obj = ResourceManager.GetObject("Cancelar_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Carrinho_48x48 {
            get {
                object obj = ResourceManager.GetObject("Carrinho_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Carrinho2_48x48 {
            get {
                object obj = ResourceManager.GetObject("Carrinho2_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Carrinho3_48x48 {
            get {
                object obj = ResourceManager.GetObject("Carrinho3_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Carta_Correcao_24x24 {
            get {
                object obj = ResourceManager.GetObject("Carta-Correcao_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap carta_correcao_eletronia {
            get {
                object obj = ResourceManager.GetObject("Carta-Correcao-eletronia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Cliente_48x48 {
            get {
                object obj = ResourceManager.GetObject("Cliente_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CloudDownload_48x48 {
            get {
                object obj = ResourceManager.GetObject("CloudDownload-48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CloudUpload_48x48 {
            get {
                object obj = ResourceManager.GetObject("CloudUpload-48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Conexao_16x16 {
            get {
                object obj = ResourceManager.GetObject("Conexao_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Conexao_32x32 {
            get {
                object obj = ResourceManager.GetObject("Conexao_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Configuracoes_48x48 {
            get {
                object obj = ResourceManager.GetObject("Configuracoes_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Copiar_18x18 {
            get {
                object obj = ResourceManager.GetObject("Copiar_18x18", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Copiar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Copiar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CTe48x48 {
            get {
                object obj = ResourceManager.GetObject("CTe_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dinheiro_24x24 {
            get {
                object obj = ResourceManager.GetObject("Dinheiro_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Dinheiro_48x48 {
            get {
                object obj = ResourceManager.GetObject("Dinheiro_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Diretorio_16x16 {
            get {
                object obj = ResourceManager.GetObject("Diretorio_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap documentmap_32x32 {
            get {
                object obj = ResourceManager.GetObject("documentmap_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Documento_24x24 {
            get {
                object obj = ResourceManager.GetObject("Documento_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Download_24x24 {
            get {
                object obj = ResourceManager.GetObject("Download_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Download_24x241 {
            get {
                object obj = ResourceManager.GetObject("Download_24x241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Editar_16x16 {
            get {
                object obj = ResourceManager.GetObject("Editar_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Editar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Editar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Editar_32x32 {
            get {
                object obj = ResourceManager.GetObject("Editar_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Email_2_24x24 {
            get {
                object obj = ResourceManager.GetObject("Email_2_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Email_2_24x241 {
            get {
                object obj = ResourceManager.GetObject("Email_2_24x241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Email_24x24 {
            get {
                object obj = ResourceManager.GetObject("Email_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Email_32x32 {
            get {
                object obj = ResourceManager.GetObject("Email_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Empresa_32x32 {
            get {
                object obj = ResourceManager.GetObject("Empresa_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Entrega_24x24 {
            get {
                object obj = ResourceManager.GetObject("Entrega_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Entrega_28x28 {
            get {
                object obj = ResourceManager.GetObject("Entrega_28x28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Entrega_32x32 {
            get {
                object obj = ResourceManager.GetObject("Entrega_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Entrega_48x48 {
            get {
                object obj = ResourceManager.GetObject("Entrega_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Enviar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Enviar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Etiquetas_24x24_ {
            get {
                object obj = ResourceManager.GetObject("Etiquetas_24x24_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fechar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Fechar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Finalizar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Finalizar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Fluxo32x32 {
            get {
                object obj = ResourceManager.GetObject("Fluxo_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fundo_azul {
            get {
                object obj = ResourceManager.GetObject("fundo_azul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fundo_azul_grid {
            get {
                object obj = ResourceManager.GetObject("fundo_azul_grid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap fundo_azul_grid1 {
            get {
                object obj = ResourceManager.GetObject("fundo_azul_grid1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Gerar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Gerar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Gerar_Remessa_24x24 {
            get {
                object obj = ResourceManager.GetObject("Gerar-Remessa_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gtk_close {
            get {
                object obj = ResourceManager.GetObject("gtk-close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ICONE_G {
            get {
                object obj = ResourceManager.GetObject("ICONE_G", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Icon ICONE_G1 {
            get {
                object obj = ResourceManager.GetObject("ICONE_G1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImportarXML_24x24 {
            get {
                object obj = ResourceManager.GetObject("ImportarXML_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ImportarXML_24x241 {
            get {
                object obj = ResourceManager.GetObject("ImportarXML_24x241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Imprimir_16x16 {
            get {
                object obj = ResourceManager.GetObject("Imprimir_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Imprimir_24x24 {
            get {
                object obj = ResourceManager.GetObject("Imprimir_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Imprimir_32x32 {
            get {
                object obj = ResourceManager.GetObject("Imprimir_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap info_16x16 {
            get {
                object obj = ResourceManager.GetObject("info_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Info_16x16_2 {
            get {
                object obj = ResourceManager.GetObject("Info_16x16_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Informacao_32x32 {
            get {
                object obj = ResourceManager.GetObject("Informacao_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Informacoes_64x64 {
            get {
                object obj = ResourceManager.GetObject("Informacoes_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap cybevia_mercos {
            get {
                object obj = ResourceManager.GetObject("cybevia_mercos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Limpar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Limpar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Login_24x24 {
            get {
                object obj = ResourceManager.GetObject("Login_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LOGO_GESTOR_TOPO {
            get {
                object obj = ResourceManager.GetObject("LOGO_GESTOR_TOPO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Logo_Splash {
            get {
                object obj = ResourceManager.GetObject("Logo_Splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap logo_topo_pedido {
            get {
                object obj = ResourceManager.GetObject("logo_topo_pedido", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap MDFe48x48 {
            get {
                object obj = ResourceManager.GetObject("MDFe_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mesa_24x24 {
            get {
                object obj = ResourceManager.GetObject("mesa_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mesa_verde {
            get {
                object obj = ResourceManager.GetObject("mesa_verde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mesa_vermelha {
            get {
                object obj = ResourceManager.GetObject("mesa_vermelha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFCe24x24 {
            get {
                object obj = ResourceManager.GetObject("NFCe_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NFe24x24 {
            get {
                object obj = ResourceManager.GetObject("NFe_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Nota_48x48 {
            get {
                object obj = ResourceManager.GetObject("Nota_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Novo_16x16 {
            get {
                object obj = ResourceManager.GetObject("Novo_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Novo_24x24 {
            get {
                object obj = ResourceManager.GetObject("Novo_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Novo_32x32 {
            get {
                object obj = ResourceManager.GetObject("Novo_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NovoNFEntrada_24x24 {
            get {
                object obj = ResourceManager.GetObject("NovoNFEntrada_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NovoNFEntrada_24x241 {
            get {
                object obj = ResourceManager.GetObject("NovoNFEntrada_24x241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NovoNFeSaida_24x24 {
            get {
                object obj = ResourceManager.GetObject("NovoNFeSaida_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok16x16 {
            get {
                object obj = ResourceManager.GetObject("Ok_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok22x21 {
            get {
                object obj = ResourceManager.GetObject("OK_22x21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok32x32 {
            get {
                object obj = ResourceManager.GetObject("Ok_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok2_16x16 {
            get {
                object obj = ResourceManager.GetObject("Ok2_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok2_24x24 {
            get {
                object obj = ResourceManager.GetObject("Ok2_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok2_24x24Alt {
            get {
                object obj = ResourceManager.GetObject("Ok2_24x241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ok3_24x24 {
            get {
                object obj = ResourceManager.GetObject("Ok3_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Opcoes_24x24 {
            get {
                object obj = ResourceManager.GetObject("Opcoes_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OrdemServico_24x24 {
            get {
                object obj = ResourceManager.GetObject("OrdemServico_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OrdemServico_48x48 {
            get {
                object obj = ResourceManager.GetObject("OrdemServico_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OutrosCadastros_48x48 {
            get {
                object obj = ResourceManager.GetObject("OutrosCadastros_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap OutrosDados_48x48 {
            get {
                object obj = ResourceManager.GetObject("OutrosDados_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pagar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Pagar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Pagar_48x48 {
            get {
                object obj = ResourceManager.GetObject("Pagar_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PizzaDelivery_24x24 {
            get {
                object obj = ResourceManager.GetObject("PizzaDelivery_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Primeiro_24x24 {
            get {
                object obj = ResourceManager.GetObject("Primeiro_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Procurar_16x16 {
            get {
                object obj = ResourceManager.GetObject("Procurar_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Procurar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Procurar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Produto_48x48 {
            get {
                object obj = ResourceManager.GetObject("Produto_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Programar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Programar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Proximo_24x24 {
            get {
                object obj = ResourceManager.GetObject("Proximo_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Proximo_48x48 {
            get {
                object obj = ResourceManager.GetObject("Proximo_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap question_16x16 {
            get {
                object obj = ResourceManager.GetObject("question_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap question_32x32 {
            get {
                object obj = ResourceManager.GetObject("question_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reabrir_24x24 {
            get {
                object obj = ResourceManager.GetObject("Reabrir_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Reabrir2_24x24 {
            get {
                object obj = ResourceManager.GetObject("Reabrir2_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receber_24x24 {
            get {
                object obj = ResourceManager.GetObject("Receber_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receber_32x32 {
            get {
                object obj = ResourceManager.GetObject("Receber_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receber_32x321 {
            get {
                object obj = ResourceManager.GetObject("Receber_32x321", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receber_36x36 {
            get {
                object obj = ResourceManager.GetObject("Receber_36x36", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receber_36x361 {
            get {
                object obj = ResourceManager.GetObject("Receber_36x361", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Receber_48x48 {
            get {
                object obj = ResourceManager.GetObject("Receber_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Recebimento_24x24 {
            get {
                object obj = ResourceManager.GetObject("Recebimento_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Rede_24x24 {
            get {
                object obj = ResourceManager.GetObject("Rede_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remover_24x24 {
            get {
                object obj = ResourceManager.GetObject("Remover_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remover_32x32 {
            get {
                object obj = ResourceManager.GetObject("Remover_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Remover2_24x24 {
            get {
                object obj = ResourceManager.GetObject("Remover2_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Restaurar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Restaurar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retornar_32x32 {
            get {
                object obj = ResourceManager.GetObject("Retornar_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Retorno_24x24 {
            get {
                object obj = ResourceManager.GetObject("Retorno_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rsz_refresh_32_2 {
            get {
                object obj = ResourceManager.GetObject("rsz_refresh-32_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Salvar_16x16 {
            get {
                object obj = ResourceManager.GetObject("Salvar_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Salvar_24x24 {
            get {
                object obj = ResourceManager.GetObject("Salvar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Salvar_32x32 {
            get {
                object obj = ResourceManager.GetObject("Salvar_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash {
            get {
                object obj = ResourceManager.GetObject("Splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor2017 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor2017", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor2017_V4 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor2017_V4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor20171 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor20171", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor20172 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor20172", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor20173 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor20173", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor20174 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor20174", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor20175 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor20175", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor20176 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor20176", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Splash_Gestor20177 {
            get {
                object obj = ResourceManager.GetObject("Splash_Gestor20177", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Suporte_32x32 {
            get {
                object obj = ResourceManager.GetObject("Suporte_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TagPreco_24x24 {
            get {
                object obj = ResourceManager.GetObject("TagPreco_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Teclado_16x16 {
            get {
                object obj = ResourceManager.GetObject("Teclado_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Tempo_24x24 {
            get {
                object obj = ResourceManager.GetObject("Tempo_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Terminal_Touch_32x32 {
            get {
                object obj = ResourceManager.GetObject("Terminal_Touch_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Terminal_Touch_48x48 {
            get {
                object obj = ResourceManager.GetObject("Terminal_Touch_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TopoAzul {
            get {
                object obj = ResourceManager.GetObject("TopoAzul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TopoPreto {
            get {
                object obj = ResourceManager.GetObject("TopoPreto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TopoPretoLado {
            get {
                object obj = ResourceManager.GetObject("TopoPretoLado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Transformaca_24x24 {
            get {
                object obj = ResourceManager.GetObject("Transformaca_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Troca_24x24 {
            get {
                object obj = ResourceManager.GetObject("Troca_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TrocaDevolucao_24x24 {
            get {
                object obj = ResourceManager.GetObject("TrocaDevolucao_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TrocaDevolucao_24x241 {
            get {
                object obj = ResourceManager.GetObject("TrocaDevolucao_24x241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ultimo_24x24 {
            get {
                object obj = ResourceManager.GetObject("Ultimo_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Usuario_16x16 {
            get {
                object obj = ResourceManager.GetObject("Usuario_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Usuario_24x24 {
            get {
                object obj = ResourceManager.GetObject("Usuario_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UsuarioEditar_20x20 {
            get {
                object obj = ResourceManager.GetObject("UsuarioEditar_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap UsuarioFeminino_32x32 {
            get {
                object obj = ResourceManager.GetObject("UsuarioFeminino_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Wizard_24x24 {
            get {
                object obj = ResourceManager.GetObject("Wizard_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap XML_24x24 {
            get {
                object obj = ResourceManager.GetObject("XML_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

#pragma warning restore 1591
