/*
 * xUnit tests that check Controller through the ControllerBase and IProfileDevice types: a fixed
 * device name, a 64 by 32 picture whatever the skin, two views in bitmap-then-grid order, and a
 * fall back to the built-in skin namespace for empty or unknown skin IDs.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using GamersKeyboard;
using Saitek;
using Saitek.Helpers;
using Saitek.Interfaces;
using Xunit;

namespace Tests
{
    public class ControllerTests
    {
        private const string BuiltInSkin = "GamersKeyboard._9a81c564_ed3f_41e0_b03e_5af8a9eb1148";
        /// <summary>
        /// xUnit creates a new test class instance for each test, so every test gets its own
        /// Controller.
        /// </summary>
        private readonly ControllerBase controller = new Controller();

        [Fact]
        public void GivesDeviceName()
        {
            Assert.Equal("Gamers Keyboard", controller.GetName(null));
        }

        [Fact]
        public void GivesBuiltInPictureForAnySkin()
        {
            Size pictureSize = new Size(64, 32);
            Assert.Equal(pictureSize, controller.GetImage1(null).Size);
            Assert.Equal(pictureSize, controller.GetImage1("some-other-skin").Size);
            // GetImage2 is checked only for the null skin.
            Assert.Equal(pictureSize, controller.GetImage2(null).Size);
        }

        [Fact]
        public void GivesBitmapViewThenGridView()
        {
            ReadOnlyCollection<IProfileView> views = ((IProfileDevice)controller).Views();
            Assert.Equal(2, views.Count);
            ProfileView bitmapView = (ProfileView)views[0];
            Assert.Equal("BmpView.dll", bitmapView.ViewFile);
            Assert.Equal(BuiltInSkin, bitmapView.ResourceNamespace);
            Assert.Equal(Color.Black, bitmapView.BackColor);
            Assert.Equal(new Size(16, 16), bitmapView.Icon.Size);
            Assert.Equal("GridPlusView.dll", ((ProfileView)views[1]).ViewFile);
        }

        [Theory]
        [InlineData("")]
        [InlineData("some-unknown-skin")]
        public void FallsBackToBuiltInSkin(string skinID)
        {
            // Only the first view's namespace is checked for the fallback.
            Assert.Equal(BuiltInSkin, ((ProfileView)((IProfileDevice)controller).Views(skinID)[0]).ResourceNamespace);
        }
    }
}
