using WbcsFile;
using CommonLib;
using ScheduleEditor.CommClass;

namespace ScheduleEditor
{
}
