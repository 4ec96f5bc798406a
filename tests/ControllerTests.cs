using GamersKeyboard;
using Saitek;
using Xunit;

namespace Tests
{
    public class ControllerTests
    {
        private readonly ControllerBase controller = new Controller();

        [Fact]
        public void GivesDeviceName()
        {
            Assert.Equal("Gamers Keyboard", controller.GetName(null));
        }
    }
}
