/*
 * xUnit tests that fix what the controller reports to the host: a constant device name, two 32 by
 * 24 pictures whatever skin id is asked for, and two views, the picture view first and the grid
 * view second, for any skin id. Each test builds its own Controller.
 */
using System.Collections.ObjectModel;
using System.Drawing;
using Saitek.Helpers;
using Saitek.Interfaces;
using Xunit;

namespace ProFlightYokeSystem.Tests
{
    public class ControllerTests
    {
        [Fact]
        public void GetNameGivesTheDeviceName()
        {
            Assert.Equal("Pro Flight Yoke System", new Controller().GetName(null));
        }

        [Fact]
        public void PicturesComeFromTheDefaultSkinWhateverSkinIsAsked()
        {
            Controller controller = new Controller();
            Assert.Equal(new Size(32, 24), controller.GetImage1(null).Size);
            Assert.Equal(new Size(32, 24), controller.GetImage2("other-skin").Size);
        }

        /// <summary>
        /// The cases are a missing id, an empty id, an id matching the expected namespace's suffix
        /// and an unknown id, and all must give the same views.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("80937975-9440-4a57-b5ee-33e7aa6fb3b7")]
        [InlineData("unknown-skin")]
        public void ViewsGiveThePictureViewOnTheSkinNamespaceThenTheGridView(string skinId)
        {
            Controller controller = new Controller();
            // Null selects the parameterless overload, as the host example does.
            ReadOnlyCollection<IProfileView> views = skinId == null ? controller.Views() : controller.Views(skinId);
            Assert.Equal(2, views.Count);
            PlainView picture = (PlainView)views[0];
            Assert.Equal("BmpView.dll", picture.ViewPlugin);
            Assert.Equal("ProFlightYokeSystem._80937975_9440_4a57_b5ee_33e7aa6fb3b7", picture.ResourceNamespace);
            // A 16-pixel-wide icon means the icon resource was found and loaded.
            Assert.Equal(16, picture.Icon.Width);
            // FromArgb with three values gives full alpha, so the back color must be opaque with
            // exactly these red, green and blue values.
            Assert.Equal(Color.FromArgb(2, 4, 27), picture.BackColor);
            Assert.Equal("GridPlusView.dll", ((PlainView)views[1]).ViewPlugin);
        }
    }
}
