using System.IO;
using WbcsFile.Sequence;
using Xunit;

namespace ScheduleEditor.Tests
{
    public class ElectroanalyticalEditorTests
    {
        [Theory]
        [InlineData(eSeqType.CV, "s1TB_ScanRate", "0", "Scan rate should be greater than 0.")]
        [InlineData(eSeqType.ECP, "s1TB_InitCurr", "20000", "[Init] error! : The input is out of range.")]
        public void SaveShowsTheCheckMessageAndWritesNoFile(eSeqType type, string box, string value, string message)
        {
            string path = Ui.TempFile(type.ToString().ToLower());
            FormScheduleBase form = Ui.Editor(type);
            Ui.Type(form, box, value);

            Assert.Equal(new[] { message }, Ui.Click(form, "btnSave", path));

            Assert.False(File.Exists(path));
            Ui.Close(form);
        }
    }
}
