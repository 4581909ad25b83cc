-- Tabela do modelo Dapper Gestor.Models.Outros.TipoMovimentacao (tela frmTipoMovimentacao).

CREATE TABLE IF NOT EXISTS `tipo_movimentacao` (
  `id` INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `finalidade` TINYINT(1),
  `gerar_financeiro` TINYINT(1),
  `vendas_parceladas` TINYINT(1),
  `recebimento` TINYINT(1),
  `renda_fixa` TINYINT(1),
  `cfop_entrada` TINYINT(1),
  `cfop_saida` TINYINT(1),
  `grupo` VARCHAR(255),
  `pdv` TINYINT(1),
  `balancete_contabil_entrada` VARCHAR(255),
  `finalidade_nfe` TINYINT(1)
);
