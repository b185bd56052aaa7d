// Stand-in for the Facebook sign-in service, which is not rebuilt here. Signing in reads the user's
// id, name and friend list from the local JSON file named by SANDERLING_FACEBOOK_FILE, e.g.
// {"id":"100","name":"Ann","friends":[{"id":"200","name":"Bob"}]}; with no such file it fails.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Facebook
{
    public class FacebookUser
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public List<FacebookUser> Friends { get; set; }
    }

    public class FacebookClient
    {
        public FacebookUser SignIn()
        {
            var file = Environment.GetEnvironmentVariable("SANDERLING_FACEBOOK_FILE");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                return null;
            return JsonConvert.DeserializeObject<FacebookUser>(File.ReadAllText(file));
        }
    }
}
