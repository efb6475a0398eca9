// Test helper: runs the firmware change as the program does. Under the test host the executable's
// folder is the host's, without dfu-programmer.exe beside it, so the tests start this instead.
namespace JALTETEC.Tests
{
    static class FirmwareCheck
    {
        // Argument: the firmware file's name in this folder; exit code 0 when the change succeeded.
        static int Main(string[] args)
        {
            TrackerPersonal.tracker_personal_settings s = new TrackerPersonal.tracker_personal_settings();
            s.FirmwareFileName = args[0];
            return s.ChangeFirmwareUSB() ? 0 : 1;
        }
    }
}
