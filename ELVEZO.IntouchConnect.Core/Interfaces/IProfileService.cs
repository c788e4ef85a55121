/*
 * Contract for a profile handler that runs its processing and prints its profile details.
 */
namespace ELVEZO.IntouchConnect.Core.Interfaces
{
    public interface IProfileService
    {
        void Process();

        void PrintProfileDetails();
    }
}
