/*
 * Carries per-machine settings read from and written to an INI file, where SecaoINI names the
 * section and each ChaveINI attribute names one property's key. Properties without a ChaveINI
 * attribute are derived from stored ones: BalancaIntegrada from the scale brand, and the two Index
 * properties from the menu enums. Every keyed property is a plain field behind a getter and setter
 * with no validation.
 */
using DevExpress.XtraBars.Navigation;
using Gestor.Atributos;

namespace Gestor.Models.Sistema
{
    [SecaoINI("config")]
    public class ConfiguracaoLocal
    {
        /// <summary>
        /// Each field backs one INI-keyed property; scale speed and timeout are ints, and printer
        /// margins are floats.
        /// </summary>
        private bool _habilitarIdentificacaoChamada;
        private string _balancaMarca;
        private string _balancaModelo;
        private string _balancaPorta;
        private int _balancaVelocidade;
        private int _balancaTimeout;

        private float _impressoraMargemDireita;
        private float _impressoraMargemEsquerda;
        private float _impressoraMargemTopo;

        /// <summary>
        /// DevExpress accordion menu display mode and state.
        /// </summary>
        private AccordionControlDisplayMode _menuTipo;
        private AccordionControlState _menuSituacao;

        /// <summary>
        /// The bina.habilitar key turns caller identification on or off.
        /// </summary>
        [ChaveINI("bina.habilitar")]
        public bool HabilitarIdentificacaoChamada
        {
            get => _habilitarIdentificacaoChamada;
            set
            {
                _habilitarIdentificacaoChamada = value;
            }
        }
        /// <summary>
        /// Has no ChaveINI key and is computed from BalancaMarca on each read through the ToBool
        /// extension.
        /// </summary>
        public bool BalancaIntegrada => this.BalancaMarca.ToBool();

        [ChaveINI("balanca.marca")]
        public string BalancaMarca
        {
            get => _balancaMarca;
            set
            {
                _balancaMarca = value;
            }
        }
        [ChaveINI("balanca.modelo")]
        public string BalancaModelo
        {
            get => _balancaModelo;
            set
            {
                _balancaModelo = value;
            }
        }
        [ChaveINI("balanca.porta")]
        public string BalancaPorta
        {
            get => _balancaPorta;
            set
            {
                _balancaPorta = value;
            }
        }
        [ChaveINI("balanca.velocidade")]
        public int BalancaVelocidade
        {
            get => _balancaVelocidade;
            set
            {
                _balancaVelocidade = value;
            }
        }
        [ChaveINI("balanca.timeout")]
        public int BalancaTimeout
        {
            get => _balancaTimeout;
            set
            {
                _balancaTimeout = value;
            }
        }
        [ChaveINI("impressora.margem_direita")]
        public float ImpressoraMargemDireita
        {
            get => _impressoraMargemDireita;
            set
            {
                _impressoraMargemDireita = value;
            }
        }
        [ChaveINI("impressora.margem_esquerda")]
        public float ImpressoraMargemEsquerda
        {
            get => _impressoraMargemEsquerda;
            set
            {
                _impressoraMargemEsquerda = value;
            }
        }
        [ChaveINI("impressora.margem_topo")]
        public float ImpressoraMargemTopo
        {
            get => _impressoraMargemTopo;
            set
            {
                _impressoraMargemTopo = value;
            }
        }
        [ChaveINI("menu_tipo")]
        public AccordionControlDisplayMode TipoMenu
        {
            get => _menuTipo;
            set
            {
                _menuTipo = value;
            }
        }
        [ChaveINI("menu_situacao")]
        public AccordionControlState SituacaoMenu
        {
            get => _menuSituacao;
            set
            {
                _menuSituacao = value;
            }
        }
        /// <summary>
        /// Exposes TipoMenu as an int index, converting both ways through Gestor.Util, so assigning
        /// it overwrites TipoMenu and the value behind the menu_tipo key.
        /// </summary>
        public int TipoMenuIndex { get => Gestor.Util.GetEnumIndex<AccordionControlDisplayMode>(this.TipoMenu); set => this.TipoMenu = Gestor.Util.GetEnum<AccordionControlDisplayMode>(value); }
        /// <summary>
        /// Gives SituacaoMenu the same index round-trip, backed by the menu_situacao key.
        /// </summary>
        public int SituacaoMenuIndex { get => Gestor.Util.GetEnumIndex<AccordionControlState>(this.SituacaoMenu); set => this.SituacaoMenu = Gestor.Util.GetEnum<AccordionControlState>(value); }
    }
}
