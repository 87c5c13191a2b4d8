/*
 * Declares a Radar class with no members.
 */
namespace Tools.Domain
{
    public class Radar
    {
    }
}
