// Stand-in for the host: what a button shows.
namespace Dynamics.AX.Application
{
    public enum FormButtonDisplay
    {
        TextOnly = 0,
        ImageOnly = 1,
        TextWithImageLeft = 2,
        TextWithImageRight = 3,
    }
}
