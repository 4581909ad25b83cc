using Gestor;
using Xunit;

namespace Tests
{
    public class ProxiesTests
    {
        [Fact]
        public void TrimNull_gives_null_for_empty_text_and_the_trimmed_text_otherwise_through_its_proxies()
        {
            // Extensoes.TrimNull reaches the emptiness test and the trim only through the hidden-call proxies.
            Assert.Null("".TrimNull());
            Assert.Equal("abc", "  abc ".TrimNull());
        }
    }
}
