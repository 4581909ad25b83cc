-- Tabelas dos modelos Dapper (Gestor.Models.*, [Table]/[Column]) que os mapas NHibernate não criam; nas
-- tabelas que as duas camadas usam (criadas antes pelo SchemaUpdate) só as colunas que faltam aos modelos.

CREATE TABLE IF NOT EXISTS `ajuste_estoque` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `empresa_id` INT,
  `tipo_movimentacao_id` INT,
  `tipo_ajuste` INT,
  `situacao` INT,
  `data_ajuste` DATETIME,
  `hora_ajuste` VARCHAR(255),
  `observacoes` TEXT
);

CREATE TABLE IF NOT EXISTS `ajuste_estoque_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `ajuste_estoque_id` INT,
  `produto_id` INT,
  `unidade_id` INT,
  `qtde_inf` DECIMAL(19,5),
  `qtde_unid` DECIMAL(19,5),
  `qtde_mov` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `atividade_servico` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo_item_lista` VARCHAR(255),
  `codigo_municipal` VARCHAR(255),
  `descricao` VARCHAR(255),
  `aliquota_iss` DECIMAL(19,5),
  `aliquota_pis` DECIMAL(19,5),
  `aliquota_cofins` DECIMAL(19,5),
  `aliquota_csll` DECIMAL(19,5),
  `aliquota_ir` DECIMAL(19,5),
  `aliquota_inss` DECIMAL(19,5),
  `descontar_impostos_total` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `backup` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `agendamento_id` INT,
  `data_backup` DATETIME,
  `hora_backup` VARCHAR(255),
  `destino` INT,
  `caminho` VARCHAR(255),
  `usuario` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `balanca_auto_comanda` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `balanca_auto_config_id` INT,
  `numero` VARCHAR(255),
  `data` DATETIME,
  `hora` VARCHAR(255),
  `peso` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `balanca_auto_config` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255),
  `produto_id` INT,
  `valor_unitario_livre` DECIMAL(19,5),
  `tara` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `cidade` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nome` VARCHAR(255),
  `codigo_ibge` VARCHAR(255),
  `uf` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `compra` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `empresa_id` INT,
  `tipo_movimentacao_id` INT,
  `fornecedor_id` INT,
  `data_entrada` DATETIME,
  `hora_entrada` VARCHAR(255),
  `tipo_doc` INT,
  `valor_bruto` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `nfe_modelo` VARCHAR(255),
  `nfe_serie` VARCHAR(255),
  `nfe_chave_acesso` VARCHAR(255),
  `nfe_data_emissao` DATETIME,
  `nfe_data_entrada` DATETIME,
  `nfe_base_icms` DECIMAL(19,5),
  `nfe_valor_icms` DECIMAL(19,5),
  `nfe_base_icms_st` DECIMAL(19,5),
  `nfe_valor_icms_st` DECIMAL(19,5),
  `nfe_valor_desconto` DECIMAL(19,5),
  `nfe_valor_frete` DECIMAL(19,5),
  `nfe_valor_seguro` DECIMAL(19,5),
  `nfe_outras_despesas` DECIMAL(19,5),
  `nfe_pis` DECIMAL(19,5),
  `nfe_cofins` DECIMAL(19,5),
  `nfe_tributos` DECIMAL(19,5),
  `nfe_valor_credito_icms` DECIMAL(19,5),
  `nfe_aliquota_credito_icms` DECIMAL(19,5),
  `nfe_total_produto` DECIMAL(19,5),
  `nfe_total_nota` DECIMAL(19,5),
  `nfe_observacoes` TEXT,
  `fatura_plano_conta_id` INT,
  `fatura_centro_custo_id` INT,
  `gerar_pagar` TINYINT(1),
  `situacao` INT,
  `importacao_xml_id` INT
);

CREATE TABLE IF NOT EXISTS `compra_fatura` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `compra_id` INT,
  `numero_fatura` VARCHAR(255),
  `titulo_id` INT,
  `valor` DECIMAL(19,5),
  `data_emissao` DATETIME,
  `data_competencia` DATETIME,
  `data_vencimento` DATETIME,
  `pagar_id` INT,
  `obs` TEXT
);

CREATE TABLE IF NOT EXISTS `compra_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `compra_id` INT,
  `produto_id` INT,
  `unidade_id` INT,
  `valor_compra` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `qtde_unid` DECIMAL(19,5),
  `qtde_mov` DECIMAL(19,5),
  `valor_bruto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `margem_custo` DECIMAL(19,5),
  `valor_custo` DECIMAL(19,5),
  `margem_lucro` DECIMAL(19,5),
  `valor_venda` DECIMAL(19,5),
  `alterar_preco` TINYINT(1),
  `base_icms` DECIMAL(19,5),
  `aliq_icms` DECIMAL(19,5),
  `valor_icms` DECIMAL(19,5),
  `base_icms_st` DECIMAL(19,5),
  `valor_icms_st` DECIMAL(19,5),
  `base_pis` DECIMAL(19,5),
  `aliq_pis` DECIMAL(19,5),
  `valor_pis` DECIMAL(19,5),
  `base_cofins` DECIMAL(19,5),
  `aliq_cofins` DECIMAL(19,5),
  `valor_cofins` DECIMAL(19,5),
  `cfop` VARCHAR(255),
  `cst_icms` VARCHAR(255),
  `cst_pis` VARCHAR(255),
  `cst_cofins` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `conciliacao_banco` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `conta_corrente_id` INT,
  `dh_lancamento` DATETIME,
  `arquivo` LONGBLOB,
  `data_inicial` DATETIME,
  `data_final` DATETIME,
  `situacao` INT
);

CREATE TABLE IF NOT EXISTS `conciliacao_banco_config` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `conta_corrente_id` INT,
  `descricao` VARCHAR(255),
  `valor` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `conciliacao_banco_config_lanc` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `conciliacao_banco_config_id` INT,
  `tipo_doc` INT,
  `pessoa_id` INT,
  `centro_custo_id` INT,
  `plano_conta_id` INT,
  `historico` TEXT,
  `conta_corrente_id` INT,
  `titulo_id` INT,
  `valor` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `conciliacao_banco_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `conciliacao_banco_id` INT,
  `documento` VARCHAR(255),
  `codigo_transacao` VARCHAR(255),
  `data_lanc` DATETIME,
  `descricao` VARCHAR(255),
  `valor` DECIMAL(19,5),
  `situacao` INT
);

CREATE TABLE IF NOT EXISTS `conciliacao_banco_item_lanc` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `conciliacao_banco_item_id` INT,
  `doc_id` INT,
  `tipo_doc` INT,
  `numero_doc` VARCHAR(255),
  `centro_custo_id` INT,
  `plano_conta_id` INT,
  `conta_corrente_id` INT,
  `titulo_id` INT,
  `valor` DECIMAL(19,5),
  `pessoa_id` INT,
  `historico` TEXT
);

CREATE TABLE IF NOT EXISTS `config_pesquisa` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `modelo` VARCHAR(255),
  `consulta_principal` VARCHAR(255),
  `layout_grid_principal` VARCHAR(255),
  `padrao` TINYINT(1),
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `configuracao` (
  `empresa_id` INT,
  `ConfiguracaoId` INT,
  `chave` VARCHAR(255),
  `valor` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `configuracao_backup` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `destino` INT,
  `caminho` VARCHAR(255),
  `diasemana` VARCHAR(255),
  `chave_acesso` VARCHAR(255),
  `horario` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `configuracao_relatorio` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `modulo` VARCHAR(255),
  `escopo` INT,
  `multiselecao` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `configuracao_relatorio_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `configuracao_relatorio_id` INT,
  `codigo_relatorio` VARCHAR(255),
  `copias` INT,
  `destino_impressao` INT,
  `impressora_padrao` VARCHAR(255),
  `exibir_config_impressao` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `conta_corrente` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `tipo_conta` INT,
  `saldo` DECIMAL(19,5),
  `banco` VARCHAR(255),
  `agencia` VARCHAR(255),
  `agencia_dv` VARCHAR(255),
  `conta` VARCHAR(255),
  `conta_dv` VARCHAR(255),
  `cedente` VARCHAR(255),
  `cedente_dv` VARCHAR(255),
  `carteira` VARCHAR(255),
  `carteira_variacao` VARCHAR(255),
  `forma_cadastramento` INT,
  `ultimo_nosso_numero` VARCHAR(255),
  `diretorio_remessa` VARCHAR(255),
  `protestar_apos_vencimento` TINYINT(1),
  `dias_protesto` INT,
  `layout_remessa` INT,
  `boleto_juros` DECIMAL(19,5),
  `boleto_multa` DECIMAL(19,5),
  `boleto_carencia` INT,
  `boleto_instrucao` VARCHAR(255),
  `boleto_local_pagamento` VARCHAR(255),
  `boleto_aceite` VARCHAR(255),
  `boleto_tipo_protesto` INT,
  `descricao` VARCHAR(255),
  `identificacao` VARCHAR(255),
  `numero_conta` VARCHAR(255),
  `quant_Boletos` INT
);

CREATE TABLE IF NOT EXISTS `contador` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `cidade_id` INT
);

CREATE TABLE IF NOT EXISTS `contrato` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `cliente_id` INT,
  `vendedor_id` INT,
  `vigencia_inicio` DATETIME,
  `vigencia_fim` DATETIME,
  `situacao` INT,
  `valor_bruto` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `gerar_boleto` TINYINT(1),
  `gerar_nfse_faturamento` TINYINT(1),
  `observacao` TEXT,
  `info_adicional_id` INT
);

CREATE TABLE IF NOT EXISTS `contrato_fatura` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `num_parcela` INT,
  `contrato_id` INT,
  `titulo_id` INT,
  `valor` DECIMAL(19,5),
  `data_vencimento` DATETIME,
  `centro_custo_id` INT,
  `plano_conta_id` INT,
  `obs` TEXT,
  `receber_id` INT
);

CREATE TABLE IF NOT EXISTS `contrato_info_adicional` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `info_adicional_item_id` INT,
  `conteudo_campo` VARCHAR(255),
  `contrato_id` INT
);

CREATE TABLE IF NOT EXISTS `contrato_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `contrato_id` INT,
  `servico_nome` VARCHAR(255),
  `servico_id` INT,
  `valor_unitario` DECIMAL(19,5),
  `quantidade` DECIMAL(19,5),
  `valor_bruto` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `empresa` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `logotipo` LONGBLOB,
  `tipo_pessoa` INT,
  `nome_fantasia` VARCHAR(255),
  `razao_social` VARCHAR(255),
  `cnpj_cpf` VARCHAR(255),
  `ie_rg` VARCHAR(255),
  `inscricao_municipal` VARCHAR(255),
  `regime_especial_tributacao` INT,
  `cnae` VARCHAR(255),
  `regime_tributario` INT,
  `logradouro` VARCHAR(255),
  `numero` VARCHAR(255),
  `cep` VARCHAR(255),
  `bairro` VARCHAR(255),
  `uf` VARCHAR(255),
  `cidade_id` INT,
  `telefone` VARCHAR(255),
  `celular` VARCHAR(255),
  `licenca` VARCHAR(255),
  `serial` VARCHAR(255),
  `contador_id` INT
);

CREATE TABLE IF NOT EXISTS `estoque_classe` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo` VARCHAR(255),
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `estoque_localizacao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `endereco1_id` INT
);

CREATE TABLE IF NOT EXISTS `fabricante` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `familia` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `fiscal_inutilizacao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `status` INT,
  `arquivo_xml` LONGTEXT
);

CREATE TABLE IF NOT EXISTS `grupo_usuario` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `grupo_usuario_permissao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `grupo_usuario_id` INT,
  `tipo` VARCHAR(255),
  `objeto` VARCHAR(255),
  `alterar` TINYINT(1),
  `incluir` TINYINT(1),
  `excluir` TINYINT(1),
  `liberar` TINYINT(1),
  `confirmar` TINYINT(1),
  `desconto` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `identificacao_chamada` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `data_inicial` DATETIME,
  `hora_inicial` VARCHAR(255),
  `data_final` DATETIME,
  `hora_final` VARCHAR(255),
  `canal` VARCHAR(255),
  `telefone` VARCHAR(255),
  `tipo_chamada` INT,
  `pessoa_id` INT
);

CREATE TABLE IF NOT EXISTS `imagens` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `conteudo` LONGBLOB
);

CREATE TABLE IF NOT EXISTS `importacao_xml` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `chave_acesso` VARCHAR(255),
  `numero` VARCHAR(255),
  `serie` VARCHAR(255),
  `modelo` VARCHAR(255),
  `tipo_movimentacao_id` INT,
  `fornecedor_id` INT,
  `fornecedor_nome` VARCHAR(255),
  `total_nfe` DECIMAL(19,5),
  `situacao` INT,
  `arquivo_xml` LONGTEXT,
  `tipo_calculo` INT
);

CREATE TABLE IF NOT EXISTS `importacao_xml_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `importacao_xml_id` INT,
  `produto_id` INT,
  `produto_nome` VARCHAR(255),
  `produto_unidade_id` INT,
  `num_item` INT,
  `fornecedor_codigo` VARCHAR(255),
  `fornecedor_ean` VARCHAR(255),
  `fornecedor_descricao` VARCHAR(255),
  `fornecedor_unidade` VARCHAR(255),
  `valor_compra` DECIMAL(19,5),
  `margem_custo` DECIMAL(19,5),
  `valor_custo` DECIMAL(19,5),
  `margem_lucro` DECIMAL(19,5),
  `valor_venda` DECIMAL(19,5),
  `qtde_unid` DECIMAL(19,5),
  `qtde_mov` DECIMAL(19,5),
  `ncm` VARCHAR(255),
  `tipo_movimentacao_id` INT,
  `atualizar_preco` TINYINT(1),
  `cfop` VARCHAR(255),
  `cst` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `info_adicional` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255),
  `modulo` VARCHAR(255),
  `contrato` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `info_adicional_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255),
  `tipo_campo` INT,
  `obrigatorio` TINYINT(1),
  `info_adicional_id` INT
);

ALTER TABLE `log`
  ADD COLUMN `codigo_registro` INT,
  ADD COLUMN `data_hora` DATETIME,
  ADD COLUMN `historico` TEXT;

CREATE TABLE IF NOT EXISTS `manifestacao_dfe` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `empresa_id` INT,
  `chave_acesso` VARCHAR(255),
  `serie` VARCHAR(255),
  `numero` VARCHAR(255),
  `cnpj_cpf` VARCHAR(255),
  `razao_social` VARCHAR(255),
  `ie` VARCHAR(255),
  `data_emissao` DATETIME,
  `tipo_operacao` INT,
  `valor_dfe` DECIMAL(19,5),
  `situacao_dfe` INT,
  `situacao` INT,
  `data_inclusao` DATETIME,
  `NSU` VARCHAR(255),
  `XML` LONGTEXT
);

ALTER TABLE `manifestacao_dfe_evento`
  ADD COLUMN `manifestacao_dfe_id` INT,
  ADD COLUMN `data_evento` DATETIME,
  ADD COLUMN `chave_acesso` VARCHAR(255),
  ADD COLUMN `codigo_evento` VARCHAR(255),
  ADD COLUMN `usuario_id` INT;

CREATE TABLE IF NOT EXISTS `mov_estoque` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `tipo` VARCHAR(255),
  `empresa_id` INT,
  `tipo_movimentacao_id` INT,
  `tipo_documento` VARCHAR(255),
  `numero_documento` VARCHAR(255),
  `data_movimento` DATETIME,
  `hora_movimento` VARCHAR(255),
  `data_entrada` DATETIME,
  `hora_entrada` VARCHAR(255),
  `fornecedor_id` INT,
  `situacao` VARCHAR(255),
  `chave_acesso` VARCHAR(255),
  `modelo` VARCHAR(255),
  `serie_nfe` VARCHAR(255),
  `valor_produtos` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `valor_bruto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `base_icms` DECIMAL(19,5),
  `base_icms_st` DECIMAL(19,5),
  `valor_icms` DECIMAL(19,5),
  `valor_icms_st` DECIMAL(19,5),
  `valor_frete` DECIMAL(19,5),
  `valor_seguro` DECIMAL(19,5),
  `valor_outras_despesas` DECIMAL(19,5),
  `valor_pis` DECIMAL(19,5),
  `valor_cofins` DECIMAL(19,5),
  `valor_ipi` DECIMAL(19,5),
  `valor_tributos` DECIMAL(19,5),
  `observacoes` TEXT,
  `data_emissao` DATETIME,
  `valor_credito_icms` DECIMAL(19,5),
  `aliquota_credito_icms` DECIMAL(19,5),
  `observacoes_nfe` TEXT,
  `importacao_xml_id` INT
);

CREATE TABLE IF NOT EXISTS `mov_estoque_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `mov_estoque_id` INT,
  `produto_id` INT,
  `tipo_movimentacao_id` INT,
  `unidade_id` INT,
  `quantidade` DECIMAL(19,5),
  `valor_compra` DECIMAL(19,5),
  `novo_valor_compra` DECIMAL(19,5),
  `valor_custo` DECIMAL(19,5),
  `novo_valor_custo` DECIMAL(19,5),
  `percentual_custo` DECIMAL(19,5),
  `novo_percentual_custo` DECIMAL(19,5),
  `margem_lucro` DECIMAL(19,5),
  `novo_margem_lucro` DECIMAL(19,5),
  `valor_venda` DECIMAL(19,5),
  `novo_valor_venda` DECIMAL(19,5),
  `valor_bruto` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `valor_outras_despesas` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `base_icms` DECIMAL(19,5),
  `aliquota_icms` DECIMAL(19,5),
  `valor_icms` DECIMAL(19,5),
  `base_icms_st` DECIMAL(19,5),
  `valor_icms_st` DECIMAL(19,5),
  `base_ipi` DECIMAL(19,5),
  `valor_ipi` DECIMAL(19,5),
  `base_pis` DECIMAL(19,5),
  `aliquota_pis` DECIMAL(19,5),
  `valor_pis` DECIMAL(19,5),
  `base_cofins` DECIMAL(19,5),
  `aliquota_cofins` DECIMAL(19,5),
  `valor_cofins` DECIMAL(19,5),
  `cfop` VARCHAR(255),
  `cst_icms` VARCHAR(255),
  `cst_pis` VARCHAR(255),
  `cst_cofins` VARCHAR(255),
  `cst_ipi` VARCHAR(255),
  `atualizar` TINYINT(1),
  `codigo_fornecedor` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `movimento` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `data_abertura` DATETIME,
  `hora_abertura` VARCHAR(255),
  `valor_abertura` DECIMAL(19,5),
  `data_fechamento` DATETIME,
  `hora_fechamento` VARCHAR(255),
  `situacao` INT,
  `codigo_retaguarda` VARCHAR(255),
  `total_entrada` DECIMAL(19,5),
  `total_saida` DECIMAL(19,5),
  `saldo` DECIMAL(19,5),
  `saldo_fisico` DECIMAL(19,5),
  `funcionario_abertura_id` INT,
  `funcionario_fechamento_id` INT,
  `conta_corrente_id` INT,
  `valor_conferencia` DECIMAL(19,5),
  `valor_diferenca` DECIMAL(19,5),
  `empresa_id` INT
);

CREATE TABLE IF NOT EXISTS `movimento_titulo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `valor_entrada` DECIMAL(19,5),
  `valor_saida` DECIMAL(19,5),
  `titulo_id` INT,
  `movimento_id` INT,
  `valor_conferencia` DECIMAL(19,5),
  `valor_diferenca` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `msg_fiscal` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `ncm` (
  `codigo` VARCHAR(255),
  `ex` VARCHAR(255),
  `tipo` VARCHAR(255),
  `descricao` VARCHAR(255),
  `imp_federal` DECIMAL(19,5),
  `imp_importado` DECIMAL(19,5),
  `imp_estadual` DECIMAL(19,5),
  `imp_municipal` DECIMAL(19,5),
  `dt_inicial` DATETIME,
  `dt_final` DATETIME,
  `chave` VARCHAR(255),
  `versao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `nfse` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `empresa_id` INT,
  `lote_id` INT,
  `chave` VARCHAR(255),
  `numero_rps` VARCHAR(255),
  `numero_nfse` VARCHAR(255),
  `dfe_serie_id` INT,
  `uf` VARCHAR(255),
  `cidade_id` INT,
  `data_emissao` DATETIME,
  `situacao` INT,
  `natureza_operacao` VARCHAR(255),
  `incentivador_cultural` TINYINT(1),
  `atividade_servico_id` INT,
  `servico_item_lista` VARCHAR(255),
  `servico_codigo_trib_mun` VARCHAR(255),
  `descontar_impostos_total` TINYINT(1),
  `servico_discriminacao` VARCHAR(255),
  `base_calculo_manual` TINYINT(1),
  `base_calculo` DECIMAL(19,5),
  `aliquota_iss` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `valor_iss` DECIMAL(19,5),
  `valor_servicos` DECIMAL(19,5),
  `valor_deducoes` DECIMAL(19,5),
  `aliquota_pis` DECIMAL(19,5),
  `valor_pis` DECIMAL(19,5),
  `aliquota_cofins` DECIMAL(19,5),
  `valor_cofins` DECIMAL(19,5),
  `aliquota_inss` DECIMAL(19,5),
  `valor_inss` DECIMAL(19,5),
  `aliquota_ir` DECIMAL(19,5),
  `valor_ir` DECIMAL(19,5),
  `aliquota_csll` DECIMAL(19,5),
  `valor_csll` DECIMAL(19,5),
  `valor_credito` DECIMAL(19,5),
  `iss_retido` TINYINT(1),
  `valor_iss_retido` DECIMAL(19,5),
  `valor_outras_retencoes` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `tomador_cliente_id` INT,
  `tomador_tipo_pessoa` VARCHAR(255),
  `tomador_cnpj_cpf` VARCHAR(255),
  `tomador_razao_social` VARCHAR(255),
  `tomador_logradouro` VARCHAR(255),
  `tomador_numero` VARCHAR(255),
  `tomador_complemento` VARCHAR(255),
  `tomador_bairro` VARCHAR(255),
  `tomador_uf` VARCHAR(255),
  `tomador_cidade_id` INT,
  `tomador_cep` VARCHAR(255),
  `tomador_codigo_pais` VARCHAR(255),
  `tomador_telefone` VARCHAR(255),
  `tomador_email` VARCHAR(255),
  `protocolo` VARCHAR(255),
  `motivo_cancelamento` VARCHAR(255),
  `usuario_cancelamento` VARCHAR(255),
  `data_hora_cancelamento` DATETIME
);

CREATE TABLE IF NOT EXISTS `nfse_xml` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nfse_id` INT,
  `xml` LONGTEXT
);

CREATE TABLE IF NOT EXISTS `nota_fiscal` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `empresa_id` INT,
  `dfe_serie_id` INT,
  `tipo_movimentacao_id` INT,
  `orcamento_id` INT,
  `natureza_operacao` VARCHAR(255),
  `modelo` INT,
  `numero` VARCHAR(255),
  `situacao` INT,
  `tipo` INT,
  `data_emissao` DATETIME,
  `data_ent_sai` DATETIME,
  `hora_ent_sai` VARCHAR(255),
  `finalidade` INT,
  `indicador_presenca_consumidor` INT,
  `tipo_emissao` INT,
  `valor_desconto` DECIMAL(19,5),
  `valor_despesas` DECIMAL(19,5),
  `valor_frete` DECIMAL(19,5),
  `valor_seguro` DECIMAL(19,5),
  `valor_servicos` DECIMAL(19,5),
  `valor_produtos` DECIMAL(19,5),
  `valor_nota` DECIMAL(19,5),
  `valor_pago` DECIMAL(19,5),
  `valor_troco` DECIMAL(19,5),
  `base_icms` DECIMAL(19,5),
  `valor_icms` DECIMAL(19,5),
  `base_icms_st` DECIMAL(19,5),
  `valor_icms_st` DECIMAL(19,5),
  `base_pis` DECIMAL(19,5),
  `valor_pis` DECIMAL(19,5),
  `base_cofins` DECIMAL(19,5),
  `valor_cofins` DECIMAL(19,5),
  `total_tributos` DECIMAL(19,5),
  `valor_icms_desonerado` DECIMAL(19,5),
  `valor_credito_icms` DECIMAL(19,5),
  `aliquota_credito_icms` DECIMAL(19,5),
  `consumidor_final` TINYINT(1),
  `destinatario_id` INT,
  `destinatario_nome` VARCHAR(255),
  `destinatario_cnpjcpf` VARCHAR(255),
  `destinatario_ie` VARCHAR(255),
  `destinatario_logradouro` VARCHAR(255),
  `destinatario_numero` VARCHAR(255),
  `destinatario_bairro` VARCHAR(255),
  `destinatario_cep` VARCHAR(255),
  `destinatario_uf` VARCHAR(255),
  `destinatario_cidade_id` INT,
  `destinatario_telefone` VARCHAR(255),
  `destinatario_codigo_pais` VARCHAR(255),
  `destinatario_nao_contribuinte` TINYINT(1),
  `chave_acesso` VARCHAR(255),
  `protocolo` VARCHAR(255),
  `protocolo_dh` VARCHAR(255),
  `cstat` INT,
  `justificativa_cancelamento` VARCHAR(255),
  `protocolo_cancelamento` VARCHAR(255),
  `cancelamento_dh` DATETIME,
  `cancelamento_usuario_id` INT,
  `modalidade_frete` INT,
  `info_contribuinte` TEXT,
  `info_fisco` TEXT,
  `retorno_webservice` VARCHAR(255),
  `tipo_impressao` INT,
  `cnf` INT,
  `peso_bruto` DECIMAL(19,5),
  `peso_liquido` DECIMAL(19,5),
  `quantidade_volumes` DECIMAL(19,5),
  `valor_icms_uf_destino` DECIMAL(19,5),
  `valor_icms_uf_remetente` DECIMAL(19,5),
  `marca` VARCHAR(255),
  `especie` VARCHAR(255),
  `numeracao` VARCHAR(255),
  `uf_embarque` VARCHAR(255),
  `local_embarque` VARCHAR(255),
  `local_despacho` VARCHAR(255),
  `serie_nfe` VARCHAR(255),
  `destino_operacao` INT,
  `transportadora_id` INT,
  `veiculo_placa` VARCHAR(255),
  `veiculo_uf` VARCHAR(255),
  `veiculo_rntrc` VARCHAR(255),
  `manual` TINYINT(1),
  `uf_consumo` VARCHAR(255),
  `sem_pagamento` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_doc_ref` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nota_fiscal_id` INT,
  `tipo` INT,
  `numero` VARCHAR(255),
  `serie` VARCHAR(255),
  `data_emissao` DATETIME,
  `modelo` INT,
  `emissor_tipo_doc` INT,
  `emissor_cnpj_cpf` VARCHAR(255),
  `emissor_ie` VARCHAR(255),
  `uf` VARCHAR(255),
  `chave_acesso` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_evento` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `chave_acesso` VARCHAR(255),
  `tipo_evento` INT,
  `justificativa` VARCHAR(255),
  `sequencia` INT,
  `data_hora` DATETIME,
  `protocolo` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_fatura` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nota_fiscal_id` INT,
  `titulo_id` INT,
  `sequencia` INT,
  `numero` VARCHAR(255),
  `data_vencimento` DATETIME,
  `valor_informado` DECIMAL(19,5),
  `valor_pago` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nota_fiscal_id` INT,
  `produto_id` INT,
  `unidade_id` INT,
  `sequencia` INT,
  `codigo_barra` VARCHAR(255),
  `descricao` VARCHAR(255),
  `valor_unitario` DECIMAL(19,5),
  `quantidade` DECIMAL(19,5),
  `valor_bruto` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `cfop` VARCHAR(255),
  `cst_icms` VARCHAR(255),
  `base_icms` DECIMAL(19,5),
  `reducao_bc_icms` DECIMAL(19,5),
  `aliquota_icms` DECIMAL(19,5),
  `valor_icms` DECIMAL(19,5),
  `base_icms_st` DECIMAL(19,5),
  `reducao_bc_icms_st` DECIMAL(19,5),
  `aliquota_icms_st` DECIMAL(19,5),
  `valor_icms_st` DECIMAL(19,5),
  `cst_pis` VARCHAR(255),
  `base_pis` DECIMAL(19,5),
  `aliquota_pis` DECIMAL(19,5),
  `valor_pis` DECIMAL(19,5),
  `cst_cofins` VARCHAR(255),
  `base_cofins` DECIMAL(19,5),
  `aliquota_cofins` DECIMAL(19,5),
  `valor_cofins` DECIMAL(19,5),
  `valor_tributos` DECIMAL(19,5),
  `percentual_credito_icms` DECIMAL(19,5),
  `valor_credito_icms` DECIMAL(19,5),
  `peso_bruto` DECIMAL(19,5),
  `peso_liquido` DECIMAL(19,5),
  `codigo_anp` VARCHAR(255),
  `descricao_anp` VARCHAR(255),
  `tributo_id` INT,
  `tipo_movimentacao_id` INT,
  `ncm` VARCHAR(255),
  `cest` VARCHAR(255),
  `modalidade_bc` INT,
  `modalidade_bc_st` INT,
  `aliquota_interna` DECIMAL(19,5),
  `mva` DECIMAL(19,5),
  `valor_outros` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_item_msg_fiscal` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nota_fiscal_item_id` INT,
  `msg_fiscal_id` INT
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_reboque` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nota_fiscal_id` INT,
  `placa` VARCHAR(255),
  `uf` VARCHAR(255),
  `rntrc` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_verificacao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `numero` VARCHAR(255),
  `chave_acesso` VARCHAR(255),
  `data` DATETIME,
  `hora` VARCHAR(255),
  `mensagem_ws` TEXT,
  `situacao` VARCHAR(255),
  `operacao` VARCHAR(255),
  `retorno_ws` VARCHAR(255),
  `retorno_chave_acesso` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `nota_fiscal_xml` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nota_fiscal_id` INT,
  `tipo` INT,
  `xml` LONGTEXT
);

CREATE TABLE IF NOT EXISTS `orcamento` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `empresa_id` INT,
  `cliente_id` INT,
  `vendedor_id` INT,
  `data_emissao` DATETIME,
  `hora_emissao` VARCHAR(255),
  `data_faturamento` DATETIME,
  `hora_faturamento` VARCHAR(255),
  `valor_produtos` DECIMAL(19,5),
  `valor_servicos` DECIMAL(19,5),
  `percentual_desconto` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `desconto_itens` DECIMAL(19,5),
  `percentual_acrescimo` DECIMAL(19,5),
  `valor_acrescimo` DECIMAL(19,5),
  `valor_bruto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `valor_pago` DECIMAL(19,5),
  `valor_icms_st` DECIMAL(19,5),
  `venda_entrega` TINYINT(1),
  `entrega_logradouro` VARCHAR(255),
  `entrega_numero` VARCHAR(255),
  `entrega_bairro` VARCHAR(255),
  `entrega_complemento` VARCHAR(255),
  `entrega_uf` VARCHAR(255),
  `entrega_cidade_id` INT,
  `situacao` INT,
  `situacao_bloqueio` INT,
  `cliente_sem_cadastro` TINYINT(1),
  `cliente_nome` VARCHAR(255),
  `cliente_cnpj_cpf` VARCHAR(255),
  `impresso` TINYINT(1),
  `numero_mesa` VARCHAR(255),
  `tipo_pedido` INT,
  `observacoes` TEXT,
  `numero_doc_fiscal` VARCHAR(255),
  `movimento_id` INT,
  `tipo_movimentacao_id` INT,
  `faturador_id` INT,
  `plano_pagamento` VARCHAR(255),
  `plano_pagamento_id` INT,
  `entrega_observacao` TEXT,
  `entrega_telefone_cliente` VARCHAR(255),
  `percentual_taxa_servico` DECIMAL(19,5),
  `taxa_servico` DECIMAL(19,5),
  `usuario_fechamento_id` INT,
  `entrega_cep` VARCHAR(255),
  `usuario_id` INT
);

CREATE TABLE IF NOT EXISTS `orcamento_devolucao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `data` DATETIME,
  `hora` VARCHAR(255),
  `valor` DECIMAL(19,5),
  `valor_estornar` DECIMAL(19,5),
  `valor_pagar` DECIMAL(19,5),
  `orcamento_id` INT,
  `funcionario_id` INT,
  `forma_devolucao` INT,
  `gerar_venda_troca` TINYINT(1),
  `pagar_id` INT,
  `vale_credito_id` INT
);

ALTER TABLE `orcamento_devolucao_item`
  ADD COLUMN `valor_liquido` DECIMAL(19,5),
  ADD COLUMN `orcamento_devolucao_id` INT,
  ADD COLUMN `orcamento_item_id` INT;

CREATE TABLE IF NOT EXISTS `orcamento_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `orcamento_id` INT,
  `sequencia` INT,
  `produto_id` INT,
  `unidade_id` INT,
  `quantidade_secundaria` DECIMAL(19,5),
  `unidade_secundaria_id` INT,
  `descricao` VARCHAR(255),
  `valor_unitario` DECIMAL(19,5),
  `valor_desconto` DECIMAL(19,5),
  `desconto_venda` DECIMAL(19,5),
  `valor_acrescimo` DECIMAL(19,5),
  `quantidade` DECIMAL(19,5),
  `valor_bruto` DECIMAL(19,5),
  `valor_liquido` DECIMAL(19,5),
  `valor_icms_st` DECIMAL(19,5),
  `cancelado` TINYINT(1),
  `tipo_preco` VARCHAR(255),
  `impresso` TINYINT(1),
  `funcionario_id` INT,
  `data` DATETIME,
  `hora` VARCHAR(255),
  `observacao` TEXT,
  `valor_pago` DECIMAL(19,5),
  `qtde_pago` DECIMAL(19,5),
  `qtde_transferido` DECIMAL(19,5),
  `valor_taxa_servico` DECIMAL(19,5),
  `percentual_taxa_servico` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `orcamento_pag` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `orcamento_id` INT,
  `sequencia` INT,
  `vencimento` DATETIME,
  `valor_pago` DECIMAL(19,5),
  `valor_informado` DECIMAL(19,5),
  `titulo_id` INT,
  `receber_id` INT,
  `funcionario_id` INT,
  `vale_credito_id` INT
);

ALTER TABLE `pagar`
  ADD COLUMN `valor_baixado` DECIMAL(19,5),
  ADD COLUMN `ultima_baixa` DATETIME,
  ADD COLUMN `situacao` INT,
  ADD COLUMN `data_competencia` DATETIME,
  ADD COLUMN `data_emissao` DATETIME,
  ADD COLUMN `data_vencimento` DATETIME,
  ADD COLUMN `valor_documento` DECIMAL(19,5),
  ADD COLUMN `valor_desconto` DECIMAL(19,5),
  ADD COLUMN `pessoa_id` INT,
  ADD COLUMN `plano_conta_id` INT,
  ADD COLUMN `centro_custo_id` INT,
  ADD COLUMN `tipo_juros` INT,
  ADD COLUMN `percentual_juros` DECIMAL(19,5),
  ADD COLUMN `percentual_multa` DECIMAL(19,5),
  ADD COLUMN `valor_juros` DECIMAL(19,5),
  ADD COLUMN `valor_multa` DECIMAL(19,5);

CREATE TABLE IF NOT EXISTS `pagar_baixa` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `pagar_id` INT,
  `data` DATETIME,
  `hora` VARCHAR(255),
  `valor_pago` DECIMAL(19,5),
  `valor_informado` DECIMAL(19,5),
  `titulo_id` INT,
  `movimento_id` INT,
  `baixa_id` INT,
  `funcionario_id` INT,
  `historico` TEXT
);

CREATE TABLE IF NOT EXISTS `pessoa` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `cliente` TINYINT(1),
  `funcionario` TINYINT(1),
  `fornecedor` TINYINT(1),
  `tipo_pessoa` INT,
  `nome_fantasia` VARCHAR(255),
  `razao_social` VARCHAR(255),
  `cnpj_cpf` VARCHAR(255),
  `ie_rg` VARCHAR(255),
  `inscricao_municipal` VARCHAR(255),
  `contato` VARCHAR(255),
  `data_nascimento` DATETIME,
  `estado_civil` VARCHAR(255),
  `codigo_pais` VARCHAR(255),
  `pessoa_grupo_id` INT,
  `observacao` TEXT,
  `imagem_id` INT,
  `logradouro` VARCHAR(255),
  `numero` VARCHAR(255),
  `complemento` VARCHAR(255),
  `bairro` VARCHAR(255),
  `cep` VARCHAR(255),
  `uf` VARCHAR(255),
  `cidade_id` INT,
  `telefone` VARCHAR(255),
  `celular` VARCHAR(255),
  `fax` VARCHAR(255),
  `email` VARCHAR(255),
  `limite_credito` DECIMAL(19,5),
  `limite_credito_utilizado` DECIMAL(19,5),
  `limite_credito_saldo` DECIMAL(19,5),
  `filiacao_mae` VARCHAR(255),
  `filiacao_pai` VARCHAR(255),
  `conjuge_nome` VARCHAR(255),
  `conjuge_telefone` VARCHAR(255),
  `conjuge_celular` VARCHAR(255),
  `conjuge_local_trabalho` VARCHAR(255),
  `trabalho_empresa` VARCHAR(255),
  `trabalho_data_admissao` DATETIME,
  `trabalho_renda` DECIMAL(19,5),
  `trabalho_cargo` VARCHAR(255),
  `usuario` VARCHAR(255),
  `senha_identificacao` VARCHAR(255),
  `senha_venda` VARCHAR(255),
  `grupo_usuario_id` INT,
  `fun_limite_desconto_avista` DECIMAL(19,5),
  `fun_limite_desconto_aprazo` DECIMAL(19,5),
  `inativo` TINYINT(1),
  `nao_contribuinte_icms` TINYINT(1),
  `ie_produtor_rural` VARCHAR(255),
  `suframa` VARCHAR(255),
  `reter_issqn` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `pessoa_conta_corrente` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `pessoa_id` INT,
  `conta_corrente_id` INT,
  `padrao` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `pessoa_endereco` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `pessoa_id` INT,
  `tipo` VARCHAR(255),
  `logradouro` VARCHAR(255),
  `numero` VARCHAR(255),
  `complemento` VARCHAR(255),
  `bairro` VARCHAR(255),
  `cep` VARCHAR(255),
  `uf` VARCHAR(255),
  `cidade_id` INT,
  `codigo_pais` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `pessoa_grupo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `pessoa_referencia` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `pessoa_id` INT,
  `nome` VARCHAR(255),
  `telefone` VARCHAR(255),
  `contato` VARCHAR(255),
  `observacoes` TEXT
);

CREATE TABLE IF NOT EXISTS `plano_conta` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo_conta` VARCHAR(255),
  `codigo_contabil` VARCHAR(255),
  `plano_conta_id` INT,
  `descricao` VARCHAR(255),
  `identificacao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `plano_pagamento` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `quantidade_parcelas` INT,
  `intervalo_dias` INT,
  `tipo_intervalo` INT,
  `condicao_pagamento` VARCHAR(255),
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `plano_pagamento_titulo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `plano_pagamento_id` INT,
  `titulo_id` INT
);

CREATE TABLE IF NOT EXISTS `produto` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo_barra` VARCHAR(255),
  `descricao` VARCHAR(255),
  `estoque` DECIMAL(19,5),
  `estoque_minimo` DECIMAL(19,5),
  `margem_lucro` DECIMAL(19,5),
  `ncm` VARCHAR(255),
  `cest` VARCHAR(255),
  `valor_compra` DECIMAL(19,5),
  `percentual_custo` DECIMAL(19,5),
  `valor_custo` DECIMAL(19,5),
  `valor_venda` DECIMAL(19,5),
  `nao_controlar_estoque` TINYINT(1),
  `modalidade_bc` INT,
  `modalidade_bc_st` INT,
  `origem` INT,
  `cst_pis_ent` VARCHAR(255),
  `cst_pis_sai` VARCHAR(255),
  `aliq_pis_dif` DECIMAL(19,5),
  `cst_cofins_ent` VARCHAR(255),
  `cst_cofins_sai` VARCHAR(255),
  `aliq_cofins_dif` DECIMAL(19,5),
  `nao_vendavel` TINYINT(1),
  `comissao_vista` DECIMAL(19,5),
  `comissao_prazo` DECIMAL(19,5),
  `balanca_teclado` INT,
  `balanca_tecla` INT,
  `estoque_inicial` DECIMAL(19,5),
  `tipo_mercadoria` INT,
  `tipo_estoque` INT,
  `percentual_mva` DECIMAL(19,5),
  `peso_bruto` DECIMAL(19,5),
  `peso_liquido` DECIMAL(19,5),
  `aliquota_interna` DECIMAL(19,5),
  `balanca_captura_automatica` TINYINT(1),
  `anp_codigo` VARCHAR(255),
  `anp_descricao` VARCHAR(255),
  `estoque_reservado` DECIMAL(19,5),
  `exigir_selecao_tecnico` TINYINT(1),
  `unidade_id` INT,
  `balanca_id` INT,
  `fornecedor_id` INT,
  `tributo_id` INT,
  `grupo_id` INT,
  `subgrupo_id` INT,
  `fabricante_id` INT,
  `familia_id` INT,
  `data_validade` DATETIME,
  `imagem_id` INT,
  `nao_permite_desconto` TINYINT(1),
  `desconto_maximo` DECIMAL(19,5),
  `atacado_quantidade` DECIMAL(19,5),
  `atacado_valor` DECIMAL(19,5),
  `inativo` TINYINT(1),
  `marca_id` INT,
  `desabilitar_taxa_servico` TINYINT(1),
  `perfil_impressao_id` INT
);

CREATE TABLE IF NOT EXISTS `produto_fornecedor` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `produto_id` INT,
  `fornecedor_id` INT,
  `codigo_produto` VARCHAR(255),
  `fator_conversao` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `produto_grupo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `exibir_komanda` TINYINT(1),
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `produto_marca` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `produto_msg_fiscal` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `produto_id` INT,
  `msg_fiscal_id` INT
);

CREATE TABLE IF NOT EXISTS `produto_perfil_impressao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `produto_id` INT,
  `perfil_impressao_id` INT
);

CREATE TABLE IF NOT EXISTS `produto_referencia` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `produto_id` INT,
  `codigo_barra` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `produto_subgrupo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `grupo_id` INT,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `produto_unidade` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `produto_id` INT,
  `unidade_id` INT,
  `tipo_calculo` INT,
  `fator_conversao` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `produto_unidade_referencia` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo_barra` VARCHAR(255),
  `unidade_id` INT,
  `produto_id` INT,
  `valor_produto` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `promocao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `data_inicial` DATETIME,
  `data_final` DATETIME,
  `dias_promocao` VARCHAR(255),
  `percentual` DECIMAL(19,5),
  `inativo` TINYINT(1),
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `promocao_item` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `promocao_id` INT,
  `produto_id` INT,
  `valor_venda` DECIMAL(19,5)
);

ALTER TABLE `receber`
  ADD COLUMN `nosso_numero` VARCHAR(255),
  ADD COLUMN `conta_boleto_id` INT,
  ADD COLUMN `valor_credito_cliente` DECIMAL(19,5),
  ADD COLUMN `valor_baixado` DECIMAL(19,5),
  ADD COLUMN `ultima_baixa` DATETIME,
  ADD COLUMN `situacao` INT,
  ADD COLUMN `data_competencia` DATETIME,
  ADD COLUMN `data_emissao` DATETIME,
  ADD COLUMN `data_vencimento` DATETIME,
  ADD COLUMN `valor_documento` DECIMAL(19,5),
  ADD COLUMN `valor_desconto` DECIMAL(19,5),
  ADD COLUMN `pessoa_id` INT,
  ADD COLUMN `plano_conta_id` INT,
  ADD COLUMN `centro_custo_id` INT,
  ADD COLUMN `tipo_juros` INT,
  ADD COLUMN `percentual_juros` DECIMAL(19,5),
  ADD COLUMN `percentual_multa` DECIMAL(19,5),
  ADD COLUMN `valor_juros` DECIMAL(19,5),
  ADD COLUMN `valor_multa` DECIMAL(19,5);

CREATE TABLE IF NOT EXISTS `receber_baixa` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `receber_id` INT,
  `data` DATETIME,
  `hora` VARCHAR(255),
  `valor_pago` DECIMAL(19,5),
  `valor_informado` DECIMAL(19,5),
  `titulo_id` INT,
  `movimento_id` INT,
  `baixa_id` INT,
  `funcionario_id` INT,
  `historico` TEXT
);

CREATE TABLE IF NOT EXISTS `regra_fiscal` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `tipo` INT,
  `gerar_icms` TINYINT(1),
  `gerar_credito_icms` TINYINT(1),
  `gerar_icms_st` TINYINT(1),
  `tipo_calculo_pis_cofins` INT,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `relatorio` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255),
  `grupo` INT,
  `subgrupo` VARCHAR(255),
  `conteudo_relatorio` LONGBLOB,
  `codigo` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `relatorio_permissao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo` VARCHAR(255),
  `grupo_usuario_id` INT,
  `permitir` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `remessa_boleto` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `data_geracao` DATETIME,
  `usuario` VARCHAR(255),
  `valor_documentos` DECIMAL(19,5),
  `quantidade_documentos` INT,
  `conta_corrente_id` INT,
  `arquivo` LONGBLOB,
  `lote_id` INT
);

CREATE TABLE IF NOT EXISTS `serie_fiscal` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `empresa_id` INT,
  `modelo` INT,
  `serie` INT,
  `numero_inicial` INT,
  `padrao` TINYINT(1)
);

CREATE TABLE IF NOT EXISTS `sys_log` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `tabela` VARCHAR(255),
  `operacao` VARCHAR(255),
  `registro` VARCHAR(255),
  `historico` TEXT,
  `usuario` VARCHAR(255),
  `data` DATETIME
);

CREATE TABLE IF NOT EXISTS `terminal_pdv` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `tipo_servico` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `cod_pai` VARCHAR(255),
  `codigo_servico` VARCHAR(255),
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `titulo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `codigo_pdv` VARCHAR(255),
  `gerenciador_tef` VARCHAR(255),
  `tipo_titulo` INT,
  `tipo_recebimento` INT,
  `conta_corrente_id` INT,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `transferencia_conta` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `historico` TEXT,
  `valor` DECIMAL(19,5),
  `tipo` INT,
  `data_transferencia` DATETIME,
  `hora_transferencia` VARCHAR(255),
  `conta_origem_id` INT,
  `conta_destino_id` INT,
  `mov_origem_id` INT,
  `mov_destino_id` INT,
  `situacao` INT,
  `criado_por` INT,
  `criado_em` DATETIME,
  `confirmado_por` INT,
  `confirmado_em` DATETIME
);

CREATE TABLE IF NOT EXISTS `transportadora` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `nome` VARCHAR(255),
  `cnpj_cpf` VARCHAR(255),
  `ie_rg` VARCHAR(255),
  `logradouro` VARCHAR(255),
  `numero` VARCHAR(255),
  `bairro` VARCHAR(255),
  `uf` VARCHAR(255),
  `email` VARCHAR(255),
  `cidade_id` INT
);

CREATE TABLE IF NOT EXISTS `tributo` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `tributo_tipo_mov` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `tipo_movimentacao_id` INT,
  `tributo_id` INT
);

CREATE TABLE IF NOT EXISTS `tributo_tipo_mov_ent` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `uf` VARCHAR(255),
  `cst_icms` VARCHAR(255),
  `cst_pis` VARCHAR(255),
  `aliq_pis_dif` DECIMAL(19,5),
  `cst_cofins` VARCHAR(255),
  `aliq_cofins_dif` DECIMAL(19,5),
  `cst_ipi` VARCHAR(255),
  `cfop` VARCHAR(255),
  `modelo` VARCHAR(255),
  `tributo_tipo_mov_id` INT,
  `aliquota_icms_interno` DECIMAL(19,5),
  `aliquota_icms` DECIMAL(19,5),
  `icms_regra_fiscal_id` INT,
  `piscofins_regra_fiscal_id` INT,
  `reducao_bc_icms` DECIMAL(19,5),
  `reducao_bc_icms_st` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `tributo_tipo_mov_sai` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `uf` VARCHAR(255),
  `cst_icms` VARCHAR(255),
  `cst_pis` VARCHAR(255),
  `aliq_pis_dif` DECIMAL(19,5),
  `cst_cofins` VARCHAR(255),
  `aliq_cofins_dif` DECIMAL(19,5),
  `cst_ipi` VARCHAR(255),
  `cfop` VARCHAR(255),
  `modelo` VARCHAR(255),
  `tributo_tipo_mov_id` INT,
  `aliquota_icms_interno` DECIMAL(19,5),
  `aliquota_icms` DECIMAL(19,5),
  `icms_regra_fiscal_id` INT,
  `piscofins_regra_fiscal_id` INT,
  `reducao_bc_icms` DECIMAL(19,5),
  `reducao_bc_icms_st` DECIMAL(19,5)
);

CREATE TABLE IF NOT EXISTS `unidade` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `sigla` VARCHAR(255),
  `descricao` VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS `vale_credito` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `numero` VARCHAR(255),
  `valor` DECIMAL(19,5),
  `origem` VARCHAR(255),
  `origem_codigo` INT,
  `cliente_id` INT,
  `criado_em` DATETIME,
  `criado_por` INT,
  `situacao` INT
);
