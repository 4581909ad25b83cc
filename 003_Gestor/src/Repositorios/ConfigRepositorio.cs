using System;
using Gestor.Enums;
using Gestor.Modelos;

namespace Gestor.Repositorios
{
    /// <summary>
    /// Se o correntista vê os orçamentos de todos na pesquisa (frmPesquisarOrcamento). Nada diz em que tabela nem sob
    /// que rotina essa permissão se lê, e uma resposta inventada liberaria ou negaria acesso: lança.
    /// </summary>
    public static class ConfigRepositorio
    {
        public static bool Buscar(string conexao, TipoPermissaoEnum tipoPermissao, Correntista correntista, bool atualizarSessao, bool utilizarTransacao)
        {
            throw new NotSupportedException("ConfigRepositorio.Buscar não está oculto, mas nada diz de onde vêm as permissões, e uma resposta inventada liberaria ou negaria acesso.");
        }
    }
}
