/*
 * Checks that constructing Form1 gives the window an icon.
 */
using Xunit;

namespace AwelvoNixVideoToImageConverter {
    public class Form1Tests {
        [Fact]
        public void FormOpensWithItsIcon() {
            using (var form = new Form1()) {
                Assert.NotNull(form.Icon);
            }
        }
    }
}
