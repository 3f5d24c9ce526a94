using System.Reflection;
using Xunit;

namespace dohoagiaoan.Tests
{
    public class BuildTests
    {
        [Fact]
        public void FormResourcesAreEmbedded()
        {
            var asm = typeof(Soangiaoan.Properties.Resources).Assembly;
            var names = asm.GetManifestResourceNames();
            Assert.Contains("dohoagiaoan.frmvehinhgiaoan.resources", names);
            Assert.Contains("dohoagiaoan.FrmLuyentapChinh.resources", names);
            Assert.Contains("Soangiaoan.Properties.Resources.resources", names);
        }
    }
}
