/*
 * Declares an empty Utilities class whose only member is a parameterless constructor.
 */
namespace ELVEZO.IntouchConnect.Core
{
    public class Utilities
    {
        public Utilities()
        {
        }
    }
}
