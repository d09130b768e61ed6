/*
 * Wraps a device profile so UI bindings get change notifications through ObservableObjectModel.
 * Assigning DeviceProfile, including in the constructor, copies the profile's Name into
 * ProfileName and ProfileNameLocal, which can then be changed on their own.
 */
using Ixtelin.Synapse3.Common;

namespace Ixtelin.Synapse3.ChelseaModel
{
    public class ChelseaProfile:ObservableObjectModel
    {
        private string profileName;
        public string ProfileName
        {
            get { return profileName; }
            set
            {
                profileName = value;
                OnPropertyChanged("ProfileName");
            }
        }

        private Contract.Common.Profile deviceProfile;

        public Contract.Common.Profile  DeviceProfile
        {
            get { return deviceProfile; }
            set
            {
                deviceProfile = value;
                // Needs a non-null profile, since Name is read from it. The chained assignment
                // sets ProfileNameLocal first and then ProfileName, so their notifications fire in
                // that order, before the DeviceProfile notification.
                ProfileName = ProfileNameLocal = deviceProfile.Name;
                OnPropertyChanged("DeviceProfile");
            }
        }

        private string profileNameLocal;

        public string ProfileNameLocal
        {
            get { return profileNameLocal; }
            set
            {
                profileNameLocal = value;
                OnPropertyChanged("ProfileNameLocal");
            }
        }

        public ChelseaProfile(Contract.Common.Profile profile)
        {
            DeviceProfile = profile;
        }
    }
}
