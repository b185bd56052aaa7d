/*
 * Caches stored Setting records by Id. Initialize must run first. ToDictionary throws on duplicate
 * Ids, and Get throws on unknown ones.
 */
using System.Collections.Generic;
using System.Linq;
using Sanderling.Models;

namespace Sanderling {
    public static class Settings {
        private static Dictionary<string, Setting> settings = new Dictionary<string, Setting>();

        public static void Initialize() {
            settings = SanderlingUI.LocalStorage.Get<Setting>().ToDictionary(s => s.Id);
        }

        public static Setting Get(string id) {
            return settings[id];
        }
    }
}
