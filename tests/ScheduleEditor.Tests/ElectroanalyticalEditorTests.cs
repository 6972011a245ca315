using System.IO;
using WbcsFile.Sequence;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class ElectroanalyticalEditorTests
    {
        [Fact]
        public void CvWithScanRateZeroShowsItsMessageAndWritesNoFile()
        {
            string path = Ui.TempFile("cv");
            FormScheduleBase form = Ui.Editor(eSeqType.CV);
            Ui.Type(form, "s1TB_ScanRate", "0");

            Assert.Contains("Scan rate", Assert.Single(Ui.Click(form, "btnSave", path)));

            Assert.False(File.Exists(path));
            Ui.Close(form);
        }
    }
}
