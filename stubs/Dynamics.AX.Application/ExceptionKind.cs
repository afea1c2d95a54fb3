// Stand-in for the host: the X++ Exception enum, named ExceptionKind here since C# code of this namespace catches System.Exception by its plain name (the kinds of infolog message and of throw).
namespace Dynamics.AX.Application
{
    public enum ExceptionKind
    {
        Info = 0,
        Warning = 1,
        Deadlock = 2,
        Error = 3,
        Internal = 4,
        Break = 5,
        UpdateConflict = 11,
        DuplicateKeyException = 13,
    }
}
