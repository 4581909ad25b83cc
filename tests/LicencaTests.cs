using System;
using Gestor.Ferramentas;
using SuperLockNet4;
using Xunit;

namespace Tests
{
    public class LicencaTests
    {
        /// <summary>
        /// The licence lock can't be checked here, so it refuses; LiberacaoException carries the
        /// lock's refusal code.
        /// </summary>
        [Fact]
        public void Licence_lock_refuses_and_LiberacaoException_carries_its_code()
        {
            var iLock = new SuperLockNet4.Globals().NewInstance();

            var erro = Assert.ThrowsAny<Exception>(() => iLock.get_InstallationCode("12345678000199", null));

            var liberacao = new LiberacaoException(erro);
            Assert.Equal(ActiveLockErrCodeConstants.NotVerifiable, liberacao.Error);
        }
    }
}
