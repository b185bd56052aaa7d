/*
 * Holds the map from tag id to tag name that the tag screens use for lookups in both directions.
 * It starts with the built-in genre list, numbered from 0 upward in list order. Update replaces
 * the whole map with server-supplied ids and names. Lookups are exact by id or name, except
 * GetMatch, which ignores case.
 */
#region

using static Sanderling.Api;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Sanderling
{
	public static class Tags
	{
        /// <summary>
        /// Shared by every caller; Update changes it in place.
        /// </summary>
        private static Dictionary<int, string> tags;

        static Tags()
        {
            var id = 0;

            tags = new Dictionary<int, string>();
            // Ids follow array order: 'Alternative' is 0, 'Alternative Country' is 1, and so on.
            // Repeated names such as the two 'Latin Jazz' entries get separate ids.
            allTags.ToList().ForEach(t => tags.Add(id++, t));
        }

        public static void Update(List<Tag> newTags)
        {
            // The map is cleared first, so a duplicate id in newTags throws from Add and leaves
            // only the entries added before it.
            tags.Clear();
            newTags.ForEach(t => tags.Add(t.Id, t.Name));
        }

        public static string[] GetAllTags()
        {
            return tags.Values.ToArray();
        }

        public static int GetID(string tag)
        {
            try
            {
                // The comparison is exact and case-sensitive. A name with no entry makes First
                // throw, which becomes -1. For a name stored twice, the id of whichever entry
                // enumeration reaches first is returned.
                return tags.First(t => t.Value == tag).Key;
            }
            catch
            {
                return -1;
            }
        }

        public static string GetTagText(int id)
        {
            // An unknown id throws KeyNotFoundException.
            return tags[id];
        }

        public static string GetMatch(string tag)
        {
            foreach (var t in tags)
            {
                // Both sides are lowered, so 'rock' returns 'Rock'; null means no tag matched.
                if (t.Value.ToLower() == tag.ToLower())
                    return t.Value;
            }

            return null;
        }

        /// <summary>
        /// Static field initializers run before the static constructor body, so this array is
        /// already filled when the constructor copies it into the map.
        /// </summary>
        private static string[] allTags = new[] 
        { "Alternative", "Alternative Country", "Alternative Folk", "Alternative Rap", "Alternative Rock", "Alternativo & Rock Latino", "Ambient", "Americana", "American Trad Rock", "Anime", "Arena Rock", "Asia", "Australia", "Avant-Garde", "Avant-Garde Jazz", "Baladas y Boleros", "Baroque", "Big Band", "Bluegrass", "Blues", "Blues-Rock", "Bop", "Brazilian", "Breakbeat", "British Invasion", "Britpop", "Cajun", "Caribbean", "CCM", "Celtic", "Celtic Folk", "Chamber Music", "Chant", "Chanukah", "Chicago Blues", "Children's Music", "Choral", "Christian & Gospel", "Christian Metal", "Christian Pop", "Christian Rap", "Christian Rock", "Christmas", "Christmas: Children's", "Christmas: Classic", "Christmas: Classical", "Christmas: Jazz", "Christmas: Modern", "Christmas: Pop", "Christmas: R&B", "Christmas: Religious", "Christmas: Rock", "Classical", "Classical Crossover", "Classic Blues", "Classic Christian", "College Rock", "Comedy", "ContemporaryBluegrass", "ContemporaryBlues", "Contemporary Celtic", "Contemporary Country", "Contemporary Folk", "Contemporary Gospel", "Contemporary Jazz", "Contemporary Latin", "Contemporary R&B", "ContemporarySinger/Songwriter", "Cool", "Country", "Country Blues", "Country Gospel", "Crossover Jazz", "Dance", "Dancehall", "Death Metal/Black Metal", "Delta Blues", "Dirty South", "Disco", "Disney", "Dixieland", "Doo Wop", "Downtempo", "Drinking Songs", "Dub", "Dubstep", "Early Music", "East Coast Rap", "Easter", "Easy Listening", "ElectricBlues", "Electronic", "Electronica", "Electropop", "Enka", "Environmental", "Europe", "Exercise", "Experimental Rock", "Fitness & Workout", "Folk", "Folk-Rock", "Foreign Cinema", "France", "French Pop", "Funk", "Fusion", "Gangsta Rap", "Garage", "German Folk", "German Pop", "Glam Rock", "Gospel", "Goth Rock", "Grunge", "Hair Metal", "Halloween", "Hard Bop", "Hardcore", "Hardcore Punk", "Hardcore Rap", "Hard Rock", "Hawaii", "Healing", "High Classical", "Hip-Hop", "Hip-Hop/Rap", "Holiday", "Holiday: Other", "House", "IDM/Experimental", "Impressionist", "Indian Pop", "Indie Pop", "Indie Rock", "Industrial", "Inspirational: Christian & Gospel", "Instrumental", "J-Pop", "J-Punk", "J-Rock", "J-Ska", "J-Synth", "Jam Bands", "Japan", "Japanese Pop", "Jazz", "Jungle/Drum'n'bass", "K-Pop", "Karaoke", "Kayokyoku", "Klezmer", "Latin Jazz", "Latin Jazz", "Latino", "Latin Rap", "Lounge", "Lullabies", "Mainstream Jazz", "March (Marching Band)", "Medieval", "Meditation", "Metal", "Middle East", "Minimalism", "Modern Composition", "Motown", "Musicals", "Music Genres List", "Nature", "Neo-Soul", "New Acoustic", "New Age", "New Wave", "North America Polka", "Novelty", "Old School Rap", "Opera", "Orchestral", "Original Score", "Outlaw Country", "Pop", "Pop/Rock", "Pop Latino", "Praise & Worship", "Prog-Rock/Art Rock", "Progressive Rock", "Psychedelic", "Punk", "QuietStorm", "R&B/Soul", "Ragtime", "Rap", "Reggaeton y Hip-Hop", "Regional Mexicano", "Relaxation", "Renaissance", "Rock", "Rock & Roll", "Rockabilly", "Romantic", "Roots Reggae", "Roots Rock", "Salsa y Tropical", "Sing-Along", "Singer/Songwriter", "Ska", "Smooth Jazz", "Soft Rock", "SoulReggae", "Soundtrack", "South Africa", "South America", "Southern Gospel", "Southern Rock", "Spoken Word", "Standards", "Standup Comedy", "Stories", "Surf", "Swing", "Techno", "Teen Pop", "Tex-Mex", "Thanksgiving", "Traditional Bluegrass", "Traditional Celtic", "Traditional Country", "Traditional Folk", "Traditional Gospel", "Traditional Pop", "Trad Jazz", "Trance", "Travel", "TV Soundtrack", "Underground Rap", "Urban Cowboy", "Vocal", "Vocal Jazz", "Vocal Pop", "Wedding Music", "West Coast Rap", "World", "Worldbeat", "Zydeco" };
    }
}
