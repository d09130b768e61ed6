/*
 * Mutable data holder whose Name the profile model reads.
 */
namespace Ixtelin.Synapse3.Contract.Common
{
    public class Profile
    {
        public string Name { get; set; }
    }
}
