/*
 * Wraps a remote track and user service behind static methods that each build a form-encoded body
 * and pass it, with an endpoint path, to GetWebData. GetWebData POSTs to Config.Domain plus that
 * path with a Basic authorization header, then turns the JSON reply into the requested nested
 * reply type with Json.NET. The static constructor builds that header once from the Config
 * credentials, and it is the only state the methods share. The nested classes give the shapes of
 * the replies, and their property names must match the JSON keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Net;
using System.Security.Cryptography;
using System.Web;

using Newtonsoft.Json;

using Sanderling.Models;

namespace Sanderling
{
    public static class Api
    {
        /// <summary>
        /// Holds the full header line in "Name: value" form, which WebHeaderCollection.Add(string)
        /// splits at the colon.
        /// </summary>
        private static string authorization;

        #region API URLS

        private const string urlAdd = "api/tracks/add";
        private const string urlSearch = "api/tracks/search";
        private const string urlPlaylist = "api/tracks/playlist";
        private const string urlGetTrackCount = "api/tracks/count";
        private const string urlGetLatestTracks = "api/tracks/latest";
        private const string urlGetGenreCounts = "api/tracks/counts_by_genre";

        /// <summary>
        /// Paths are relative, so Config.Domain must end with a slash for the joined URL to be
        /// valid.
        /// </summary>
        private const string urlMarkAsDead = "api/tracks/mark_as_dead";
        private const string urlFlag = "api/tracks/flag";
        private const string urlGetTags = "api/tracks/taglist";

        private const string urlCreateUser = "api/users/create";
        private const string urlUpdateUser = "api/users/update";
        private const string urlAddTransaction = "api/users/transaction";
        private const string urlGetUserCount = "api/users/count";
        private const string urlGetUserData = "api/users/data";

        private const string urlGetAppData = "api/app";

        #endregion


        #region Types

        /// <summary>
        /// The property names must match the JSON keys. Json.NET matches them ignoring case, so
        /// "url" fills Url.
        /// </summary>
        [Serializable]
        public class Track
        {
            public int Id { get; set; }
            public string Url { get; set; }
            public string Title { get; set; }
            public string Artist { get; set; }
            public string Album { get; set; }
            public string Genre { get; set; }
            public string Year { get; set; }
            public string Tags { get; set; }
        }

        public class AddTrackResult
        {
            public int Id { get; set; }
        }

        public class CreateUserResult
        {
            public int Id { get; set; }
            public string Status { get; set; }
        }

        
        /// <summary>
        /// Only the "status" key is read from replies of this type. Json.NET ignores any other keys
        /// by default.
        /// </summary>
        public class Result
        {
            public string Status { get; set; }
        }

        public class DistinctValue
        {
            public string D { get; set; }
        }

        public class AppData
        {
            public int Id { get; set; }
            public string Field { get; set; }
            public string Value { get; set; }
        }

        
        /// <summary>
        /// Tag_Id keeps its underscore so that it matches a snake_case "tag_id" key by name.
        /// </summary>
        public class GenreCount
        {
            public int Tag_Id { get; set; }
            public int Count { get; set; }
        }

        public class UserData
        {
            public int Bonus_Syncs { get; set; }
            public int Terminate { get; set; }
        }

        public class Tag
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        #endregion

        #region API methods
        /// <summary>
        /// Runs once, before the first use of Api, so later changes to the Config credentials are
        /// not picked up.
        /// </summary>
        static Api()
        {
            authorization = "Authorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(String.Format("{0}:{1}", Config.APIAuthUser, Config.APIAuthPass)));
        }

        /// <summary>
        /// Only term is URL-encoded. field is inserted as-is, so it must already be a form-safe
        /// name.
        /// </summary>
        public static List<Track> Search(string field, string term)
        {
            return
                GetWebData<List<Track>>(
                Config.Domain + urlSearch, 
                String.Format("field={0}&term={1}", field, HttpUtility.UrlEncode(term)));
        }

        public static List<Track> Playlist(string id)
        {
            return
                GetWebData<List<Track>>(
                Config.Domain + urlPlaylist, 
                String.Format("fbid={0}", HttpUtility.UrlEncode(id)));
        }


        /// <summary>
        /// Tag ids are joined with commas and then encoded, e.g. [3, 7] becomes "3,7" and is sent
        /// as "3%2c7".
        /// </summary>
        public static AddTrackResult AddTrack(User user, Models.Track trackData)
        {
            return
                GetWebData<AddTrackResult>(
                Config.Domain + urlAdd,

                String.Format("url={0}&title={1}&artist={2}&album={3}&year={4}&tags={5}&user_id={6}",
                HttpUtility.UrlEncode(trackData.Url),
                HttpUtility.UrlEncode(trackData.Title),
                HttpUtility.UrlEncode(trackData.Artist),
                HttpUtility.UrlEncode(trackData.Album),
                HttpUtility.UrlEncode(trackData.Year),
                HttpUtility.UrlEncode(String.Join(",", new List<int>(trackData.TagIds).ConvertAll<String>(i => i.ToString()).ToArray())),
                HttpUtility.UrlEncode(user.Id.ToString())));
        }

        /// <summary>
        /// The salt is "sander-N-ling", where N is drawn from [1000, 1000000) by the cryptographic
        /// NextRandomInt.
        /// </summary>
        public static CreateUserResult CreateUser(string email, string password)
        {
            return
                GetWebData<CreateUserResult>(
                Config.Domain + urlCreateUser,
                String.Format("email={0}&password={1}&salt={2}",
                HttpUtility.UrlEncode(email),
                HttpUtility.UrlEncode(password),
                HttpUtility.UrlEncode(String.Format("sander-{0}-ling", NextRandomInt(1000, 1000000).ToString()))));
        }

        /// <summary>
        /// A null Fbid or Name encodes to null, which String.Format inserts as an empty value.
        /// </summary>
        public static Result UpdateUser(User user)
        {
            return
                GetWebData<Result>(
                Config.Domain + urlUpdateUser,
                String.Format("id={0}&fbid={1}&name={2}",
                HttpUtility.UrlEncode(user.Id.ToString()),
                HttpUtility.UrlEncode(user.Fbid),
                HttpUtility.UrlEncode(user.Name)));
        }

        /// <summary>
        /// Adds user_id to the caller's dictionary, so that dictionary is changed afterwards. If it
        /// already holds a "user_id" key, Dictionary.Add throws ArgumentException.
        /// </summary>
        public static Result AddUserTransaction(User user, Dictionary<string, string> details)
        {
            details.Add("user_id", user.Id.ToString());
            List<string> post_data = new List<string>();
            string[] fields = new string[]
                {
                    "user_id",
                    "payer_status",
                    "payer_email",
                    "first_name",
                    "last_name",
                    "mc_gross",
                    "payment_status",
                    "payment_type",
                    "payment_fee",
                    "payment_gross",
                    "option_selection1",
                    "mc_fee",
                    "mc_currency",
                    "address_name",
                    "address_street",
                    "address_city",
                    "address_zip",
                    "address_country_code"
                };
            // Keys outside the list are dropped, and the rest are sent in the dictionary's
            // enumeration order.
            foreach (KeyValuePair<string, string> kvp in details)
            {
                if (fields.Contains(kvp.Key))
                {
                    post_data.Add(String.Format("{0}={1}", HttpUtility.UrlEncode(kvp.Key), HttpUtility.UrlEncode(kvp.Value)));
                }
            }
            return
                GetWebData<Result>(
                Config.Domain + urlAddTransaction,
                String.Join("&", post_data.ToArray()));
        }

        public static Result GetTrackCount()
        {
            return
                GetWebData<Result>(Config.Domain + urlGetTrackCount, string.Empty);
        }

        public static Result GetUserCount()
        {
            return
                GetWebData<Result>(Config.Domain + urlGetUserCount, string.Empty);
        }

        /// <summary>
        /// Sends the local sync count along with the user id. The reply fills Bonus_Syncs and
        /// Terminate.
        /// </summary>
        public static UserData GetUserData(User user)
        {
            return
                GetWebData<UserData>(Config.Domain + urlGetUserData,
                String.Format("user_id={0}&syncs={1}",
                HttpUtility.UrlEncode(user.Id.ToString()),
                HttpUtility.UrlEncode(user.Syncs.ToString())));
        }

        public static Result MarkAsDead(string url)
        {
            return
                GetWebData<Result>(
                Config.Domain + urlMarkAsDead,
                String.Format("url={0}", HttpUtility.UrlEncode(url)));
        }

        public static Result Flag(User user, int track_id)
        {
            return
                GetWebData<Result>(
                Config.Domain + urlFlag,
                String.Format("track_id={0}&user_id={1}",
                HttpUtility.UrlEncode(track_id.ToString()),
                HttpUtility.UrlEncode(user.Id.ToString())));
        }

        public static List<AppData> GetAppData()
        {
            return
                GetWebData<List<AppData>>(Config.Domain + urlGetAppData, string.Empty);
        }

        public static List<Track> GetLatestTracks()
        {
            return
                GetWebData<List<Track>>(Config.Domain + urlGetLatestTracks, string.Empty);
        }

        /// <summary>
        /// Builds the path by pluralising field, e.g. "artist" becomes "api/tracks/artists". Each
        /// item's value arrives in D.
        /// </summary>
        public static List<DistinctValue> GetDistinct(string field)
        {
            return
                GetWebData<List<DistinctValue>>(Config.Domain + "api/tracks/" + field + "s", string.Empty);
        }

        public static List<GenreCount> GetGenreCount()
        {
            return
                GetWebData<List<GenreCount>>(Config.Domain + urlGetGenreCounts, string.Empty);
        }

        public static List<Tag> GetTags()
        {
            return
                GetWebData<List<Tag>>(Config.Domain + urlGetTags, string.Empty);
        }

        #endregion

        #region Helper
        /// <summary>
        /// Returns a value in [minValue, maxValue), with maxValue excluded. maxValue must exceed
        /// minValue, because a zero range makes the % operations throw DivideByZeroException.
        /// </summary>
        private static int NextRandomInt(int minValue, int maxValue)
        {
            uint range = (uint)(maxValue - minValue);
            // Raw values at or above limit are redrawn, which trims the top of the uint range
            // before the modulo.
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                uint value;
                do
                {
                    rng.GetBytes(buffer);
                    value = BitConverter.ToUInt32(buffer, 0);
                } while (value >= limit);
                // E.g. minValue 1000 and a raw value of 5000 with range 999000 give 1000 + 5000 =
                // 6000.
                return minValue + (int)(value % range);
            }
        }

        /// <summary>
        /// Every caller passes a body, so the request always writes a body, even a zero-length one
        /// for empty data.
        /// </summary>
        private static T GetWebData<T>(string url, string data, string httpType = "POST")
        {
            WebRequest myReq =
                WebRequest.Create(url);
            myReq.Headers.Add(authorization);
            myReq.Method = httpType;
            byte[] body = UTF8Encoding.UTF8.GetBytes(data);
            // Matches the body format built by the callers: key=value pairs joined with '&' and
            // URL-encoded.
            myReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            myReq.ContentLength = body.Length;
            var datastream = myReq.GetRequestStream();
            datastream.Write(body, 0, body.Length);
            datastream.Close();

            // For an HTTP error status, GetResponse throws WebException, so no result is returned.
            HttpWebResponse response =
                (HttpWebResponse)
                myReq.GetResponse();
            Console.WriteLine(response.StatusDescription);

            Stream dataStream =
                response.GetResponseStream();

            StreamReader reader =
                new StreamReader(dataStream);

            string responseFromServer = reader.ReadToEnd();
            // Deserialization happens before the streams are closed, because the whole text has
            // already been read by ReadToEnd.
            object responseObject = JsonConvert.DeserializeObject(responseFromServer, typeof(T));

            reader.Close();
            dataStream.Close();
            response.Close();

            // An empty or "null" JSON reply deserializes to null, which the cast passes through
            // for reference types.
            return (T)responseObject;
        }

        #endregion
    }
}
