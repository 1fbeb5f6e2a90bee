// Stand-in for ScreenRecorderLib, a Windows-only native screen-recording library that NuGet here
// does not serve: only the two enums this project names, with no members.
namespace ScreenRecorderLib
{
    public enum H264BitrateControlMode
    {
    }

    public enum H264Profile
    {
    }
}
