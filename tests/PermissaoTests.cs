using System.Linq;
using Gestor;
using Gestor.Enums;
using Gestor.Ferramentas;
using Gestor.Modelos;
using Xunit;

namespace Tests
{
    public class PermissaoTests
    {
        // An employee whose group has no row for a routine is refused, and the row is written with no rights, for the
        // administrator to grant.
        [Fact]
        public void Rotina_sem_permissao_do_grupo_do_usuario_e_recusada_e_a_linha_fica_gravada_sem_direitos()
        {
            BancoGestor.Criar();

            var grupo = new GrupoUsuario { Descricao = "Caixas" };
            grupo.Salvar();
            var caixa = new Correntista { Usuario = "CAIXA", GrupoUsuario = grupo, Funcionario = true };
            caixa.Salvar();

            Assert.False(PermissaoUtil.VerificarPermissao("frmOpcoes", TipoPermissaoEnum.Gravar, caixa));
            var linha = SessionFactory.GetSession().QueryOver<GrupoUsuarioPermissao>().Where(p => p.Rotina == "frmOpcoes" && p.Grupo == grupo).SingleOrDefault();
            Assert.Same(grupo, linha.Grupo);
            Assert.False(linha.Incluir || linha.Alterar || linha.Excluir || linha.Acessar || linha.Liberar);
        }

        // The group decides, whatever CPF the employee's record carries.
        [Fact]
        public void Employee_of_a_group_without_rights_is_refused_whatever_the_CPF_on_the_record()
        {
            BancoGestor.Criar();

            var grupo = new GrupoUsuario { Descricao = "Vendedores" };
            grupo.Salvar();
            var vendedor = new Correntista { Usuario = "VENDEDOR", GrupoUsuario = grupo, Funcionario = true, CPF_CNPJ = "123.456.789-09" };
            vendedor.Salvar();

            Assert.False(PermissaoUtil.VerificarPermissao("frmOpcoes", TipoPermissaoEnum.Gravar, vendedor));
        }
    }
}
