/*
 * Keeps the application's data in a SQLite file at Config.DbFile. On first run the constructor
 * creates the file, optionally sets a password, builds every table and inserts default settings.
 * On every run it seeds in-memory id counters from the highest stored Track and Source ids. Each
 * GetConn call opens a new connection, which the inherited BaseStorage operations dispose. Saving
 * a Track also replaces its rows in tracktags.
 */
using System;
using System.IO;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using Sanderling.Models;
using Dapper;
using System.Collections.Generic;

namespace Sanderling
{
    public class LocalStorage : BaseStorage
    {
        private int nextTrackId;
        private int nextSourceId;

        public LocalStorage()
        {
            if (!File.Exists(Config.DbFile))
            {
                // ensure path
                Directory.CreateDirectory(Path.GetDirectoryName(Config.DbFile));
                // create new db
                SQLiteConnection.CreateFile(Config.DbFile);
                // With Config.LockDB set, the new file is opened with the base connection string
                // and given Config.APIAuthPass as its password; GetConn then uses
                // Config.LocalStorageConnection instead.
                if (Config.LockDB)
                {
                    SQLiteConnection initConn = new SQLiteConnection(Config.LocalStorageConnectionBase);
                    initConn.Open();
                    initConn.ChangePassword(Config.APIAuthPass);
                    initConn.Close();
                }
                // The schema must exist before the defaults below are inserted into the settings
                // table.
                createSchema();
                var defaultOptions = new List<Setting>()
                {
                    new Setting() {Id = "maxsyncs", Value = "3"},
                    new Setting() {Id = "maxadditions-friendship", Value = "10"},                    
                    new Setting() {Id = "maxadditions-subscribing", Value = "10"},
                    new Setting() {Id = "friendship", Value = "False"},
                    new Setting() {Id = "subscribing", Value = "False"}
                };
                // Overload resolution picks the List<T> overload here, so all five settings are
                // inserted under one transaction.
                this.Add(defaultOptions);
            }
            // The counters are seeded once per instance: with tracks up to id 9 and sources up to
            // 5, the next track id is 10 and the next source id is 7. They are not written back to
            // the database.
            nextTrackId = GetMaxId<Track>() + 1;
            nextSourceId = GetMaxId<Source>() + 2;
        }

        public override IDbConnection GetConn()
        {
            string conn = (Config.LockDB) ? Config.LocalStorageConnection : Config.LocalStorageConnectionBase;
            SQLiteConnection newConn = new SQLiteConnection(conn);
            newConn.Open();
            return newConn;
        }

        /// <summary>
        /// Tags are written before the track row itself; saveTags calls the inherited list overload
        /// of Add, so this override does not recurse.
        /// </summary>
        public override void Add<T>(T obj)
        {
            if (typeof(T) == typeof(Track)) // special handling on tracks to account for relationships with tags
                saveTags(obj as Track);
            base.Add(obj);
        }

        /// <summary>
        /// Tag links are rewritten before base.Update checks that the track exists, so they change
        /// even when it returns false.
        /// </summary>
        public override bool Update<T>(T obj)
        {
            if (typeof(T) == typeof(Track)) // special handling on tracks to account for relationships with tags
                saveTags(obj as Track);
            return base.Update(obj);
        }

        /// <summary>
        /// Returns the current counter value and then advances it, so successive calls give
        /// consecutive ids.
        /// </summary>
        public int GetNextTrackId()
        {
            int id = nextTrackId;
            nextTrackId++;
            return id;
        }

        public int GetNextSourceId()
        {
            int id = nextSourceId;
            nextSourceId++;
            return id;
        }

        /// <summary>
        /// Both checks go through the SanderlingUI.LocalStorage instance rather than this one; a
        /// URL counts as unique when no track row has it.
        /// </summary>
        public bool IsTrackUnique(String url)
        {
            return SanderlingUI.LocalStorage.Where<Track>("url = @Url", new { Url = url }).Count() == 0;
        }

        public bool IsSkipItem(String url)
        {
            return SanderlingUI.LocalStorage.Where<SkipItem>("url = @Url", new { Url = url }).Count() > 0;
        }

        private void saveTags(Track track)
        {
            // Existing links are deleted first so that the stored links end up matching exactly
            // the track's current TagIds; an empty TagIds leaves none.
            Execute("delete from tracktags where trackid = @Id", new { Id = track.Id });
            List<TrackTag> tags = new List<TrackTag>();
            track.TagIds.ToList().ForEach(tid =>
                {
                    tags.Add(new TrackTag()
                    {
                        TrackId = track.Id,
                        TagId = tid
                    });
                });
            Add(tags);
        }

        private void createSchema()
        {
            // One command creates every table, and the column names match the lowercased property
            // names that BaseStorage writes.
            Execute(@"
                create table users (
                    id int,
                    fbid varchar(100),
                    email varchar(100) not null,
                    name varchar(100),
                    syncs int,
                    unlimited bool default false           
                );

                create table friends (
                    id varchar(100) primary key,
                    name varchar(255) not null,
                    friendtype int not null
                );

                create table settings (
                    id varchar(25) primary key,
                    value varchar(25) not null
                );

                create table sources (
                    id int not null,
                    name varchar(100) primary key, -- id for friends, name for tags
                    sourcetype int not null,
                    -- update_order int, note: maybe support this in the future
                    updated bool default false
                );                   

                create table tracks (
                    id int not null,
                    serverid int not null, -- the id on the server if it gets saved
                    sourceid int not null,
                    url varchar(255) primary key,
                    title varchar(100) not null,
                    artist varchar(100) not null,
                    album varchar(100),
                    year char(4),
                    foreign key(sourceid) references sources(id)
                );

                create table skipitems (
                    url varchar(255) 
                );                

                create table tracktags (
                    trackid int,
                    tagid int,
                    foreign key(trackid) references tracks(id)
                );", null);
        }
    }
}
