using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GardeFen.Tests.CapacityMaxEP
{
    public class ProfileManagerTests
    {
        [Fact]
        public void DefaultProfilesAreGroupedAndLocked()
        {
            using (var ep = new EP())
            {
                var groups = ep.List.Groups.Cast<ListViewGroup>().Select(g => g.Header + ":" + g.Items.Count).ToArray();
                Assert.Equal(new[] { "VOICE:8", "TEXT:5", "LOCATION:1", "RAW DATA:2" }, groups);
                ep.Select("Group Voice Console User");
                Assert.Equal("Group Voice Console User", ep.Editor.VoiceProfileName);
                Assert.Equal("60", ep.Editor.CallRate);
            }
        }
    }
}
