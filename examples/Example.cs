/*
 * Command-line demo that builds a profile model named by args[0] and logs every property change.
 * It then reads two JSON messages from the files in args[2] and args[3], prints their fields and
 * writes each back out as JSON.
 */
#:project ../src/UIAppIntegration/Ixtelin.Synapse3.ChelseaModel
#:property Nullable=disable
using Ixtelin.Synapse3.ChelseaModel;
using Ixtelin.Synapse3.Contract.Common;
using Newtonsoft.Json;

var profile = new Profile { Name = args[0] };
var model = new ChelseaProfile(profile);
// The handler reads the model when the event fires, so each line shows both names as they stand
// right after that change.
model.PropertyChanged += (sender, e) => Console.WriteLine($"{e.PropertyName} changed: {model.ProfileName}, {model.ProfileNameLocal}");
model.ProfileNameLocal = args[1];
model.DeviceProfile = profile;

var info = JsonConvert.DeserializeObject<ApplicationInfo>(File.ReadAllText(args[2]));
// Data is null when the JSON has no data object, as in failed responses, hence the
// null-conditional access.
Console.WriteLine($"{info.Name}: failed {info.Failed}, version {info.Data?.Version}");
Console.WriteLine(JsonConvert.SerializeObject(info));
var follow = JsonConvert.DeserializeObject<FollowModeChanged>(File.ReadAllText(args[3]));
Console.WriteLine($"{follow.Command}: handle {follow.Handle}, newvalue {follow.Newvalue}");
Console.WriteLine(JsonConvert.SerializeObject(follow));
