/*
 * Tests the profile model's change notifications and the JSON shape of two message types. Each
 * message test round-trips JSON text through a typed object and requires the re-serialized output
 * to match the input.
 */
using System.Collections.Generic;
using Ixtelin.Synapse3.Contract.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Ixtelin.Synapse3.ChelseaModel.Tests
{
    public class ChelseaModelTests
    {
        /// <summary>
        /// DeepEquals ignores property order, but every input field, including explicit nulls, must
        /// be written back under the same name and value.
        /// </summary>
        private static T ReadAndWriteBack<T>(string json)
        {
            var message = JsonConvert.DeserializeObject<T>(json);
            Assert.True(JToken.DeepEquals(JToken.Parse(json), JToken.Parse(JsonConvert.SerializeObject(message))));
            return message;
        }

        [Fact]
        public void ProfileNamesFollowDeviceProfileAndEachSetIsReported()
        {
            var model = new ChelseaProfile(new Profile { Name = "Mouse" });
            var changed = new List<string>();
            model.PropertyChanged += (sender, e) => changed.Add(e.PropertyName + " " + model.ProfileName + " " + model.ProfileNameLocal);
            model.ProfileNameLocal = "Desk";
            model.DeviceProfile = new Profile { Name = "Pad" };
            // Assigning DeviceProfile is expected to raise three events ending with DeviceProfile,
            // and to overwrite the local name "Desk" with the new profile's Name "Pad".
            Assert.Equal(new[] { "ProfileNameLocal Mouse Desk", "ProfileNameLocal Mouse Pad", "ProfileName Pad Pad", "DeviceProfile Pad Pad" }, changed);
        }

        [Fact]
        public void GoodAndFailedApplicationInfoUseWireNames()
        {
            var info = ReadAndWriteBack<ApplicationInfo>("{'id':1,'name':'n','responseTime':2,'data':{'version':'v','isUpdateAvailable':true,'updateVersion':'u'},'failed':false,'errorMessage':null,'errorCode':0,'command':'c','app':'a','isRunning':true}");
            Assert.Equal("1 n 2 v c a", $"{info.Id} {info.Name} {info.ResponseTime} {info.Data.Version} {info.Command} {info.App}");
            // Fields missing from this JSON keep their defaults, so Data stays null.
            var failed = JsonConvert.DeserializeObject<ApplicationInfo>("{'failed':true,'errorMessage':'e','errorCode':404}");
            Assert.Equal("True e 404", $"{failed.Failed} {failed.ErrorMessage} {failed.ErrorCode}");
            Assert.Null(failed.Data);
        }

        [Fact]
        public void FollowModeChangedKeepsHandleBeyond32Bits()
        {
            // 8589934593 is 2^33 + 1, too large for int, so Handle must hold a 64-bit value.
            var message = ReadAndWriteBack<FollowModeChanged>("{'command':'c','handle':8589934593,'newvalue':true}");
            Assert.Equal(8589934593L, message.Handle);
        }
    }
}
