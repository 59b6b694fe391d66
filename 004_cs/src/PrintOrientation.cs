/*
 * Page orientation for printing: portrait is zero and landscape is one.
 */
namespace Belrelor.Wia
{
    public enum PrintOrientation
    {
        Portrait,
        Landscape,
    }
}
