/*
 * Seeds the local track store with a random sample of the built-in song rows, but only when the
 * store holds no tracks yet. Tracks checks the store, draws a set of distinct random rows from the
 * static pipe-separated table, splits each row into fields and builds Track objects, calling
 * getTagIds once per track for a small random set of distinct tag numbers. Every track is built in
 * memory first and only then passed one by one to LocalStorage.Add, so a row that throws while
 * parsing leaves the store untouched. One shared static Random feeds every draw, so the count, the
 * rows and the tags all differ from run to run.
 */
using Sanderling.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sanderling.Testing
{
    using static Sanderling.SanderlingUI;

    /// <summary>
    /// Static with no instance state; all it relies on are the two static fields, the shared
    /// generator and the row table, plus LocalStorage calls.
    /// </summary>
    public static class Seed
    {
        /// <summary>
        /// Created once when the type initializes and reused by both methods; successive calls to
        /// Next on one instance keep producing fresh values, whereas several Random instances
        /// created in the same clock tick under .NET Framework share a time-based seed and repeat
        /// each other.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// Returns nothing, so a caller cannot tell whether rows were added or seeding was skipped.
        /// The sample size is fixed before the loop starts, each row is chosen by redrawing until
        /// an unused index comes up, and storage is written only after every row has been parsed.
        /// </summary>
        public static void Tracks()
        {
            // Any existing track, seeded or not, suppresses seeding, so a second call after a
            // successful run adds nothing and never mixes a second sample into the first.
            if (LocalStorage.Get<Track>().Count() > 0)
            {
                return;
            }

            // The upper bound of Next is exclusive, so the count runs from 30 up to one less than
            // the table length; with a 100-row table it lies between 30 and 99 and never takes the
            // whole table. The count therefore never exceeds the row total, which keeps an unused
            // row available to the distinct-index loop below. A table shorter than 30 rows makes
            // Next throw ArgumentOutOfRangeException.
            int countTracks = random.Next(30, tracks.Length);
            // Row indices already taken, searched with a linear Contains on every draw; at this
            // table size the scan costs little.
            List<int> indices = new List<int>();
            // Holds the built tracks until every chosen row has parsed, so an exception part way
            // through stores none of them.
            List<Track> newTracks = new List<Track>();

            // Each pass draws indices from 0 to Length - 1 and redraws while the index is already
            // taken. Later passes redraw more often: with 99 of 100 rows used, only 1 draw in 100
            // succeeds. Because an unused row always remains, the loop still ends.
            for (int i = 0; i < countTracks; i++)
            {
                // generate an index of a track that has not bee previously generated
                int index;
                while (indices.Contains(index = random.Next(0, tracks.Length))) {};

                // parse each "track"
                string[] fields = tracks[index].Split('|');

                // add the track to a temporary tracks collection
                newTracks.Add(new Track
                {
                    Id = LocalStorage.GetNextTrackId(),
                    ServerId = -1,
                    SourceId = 1,
                    Url = fields[0].Trim(),
                    Title = fields[1].Trim(),
                    Artist = fields[2].Trim(),
                    Album = fields[3].Trim(),
                    Year = fields[5].Trim(),
                    TagIds = getTagIds()
                });

                // Recorded only after the Track has been built, so each index is added exactly
                // once per track. Rows hold url, title, artist, album, genre and year at positions
                // 0 to 5; position 4 is not copied into the Track. Trim strips the space after
                // each separator and any trailing space, so " 2013 " and "2013" both become
                // "2013". ServerId -1 and SourceId 1 are the same for every seeded track.
                indices.Add(index);
            }

            // loop through temporary tracks and save to storage
            foreach (Track track in newTracks)
            {
                // Tracks are stored in random draw order, not table order. Their Id values were
                // all requested from LocalStorage during the build loop, before the first of these
                // adds ran.
                LocalStorage.Add<Track>(track);
            }
        }

        /// <summary>
        /// Returns between 0 and 9 distinct tag numbers, each from 0 to 149, in draw order. An
        /// empty array is a normal result when the count draw gives 0, so seeded tracks can have no
        /// tags.
        /// </summary>
        private static int[] getTagIds()
        {
            // Collects the tags drawn so far; the Contains check below keeps duplicates out of it.
            List<int> ids = new List<int>();           
            // The exclusive upper bound caps the count at 9, well below the 150 possible values,
            // so the distinct draw below always finds a free value.
            int tagIdCount = random.Next(0, 10);

            // One pass per tag, each adding exactly one new value to ids.
            for (int i = 0; i < tagIdCount; i++)
            {
                // At most 8 values are taken when a draw happens, so each draw succeeds with
                // probability of at least 142 in 150. The redraw loop almost always ends on its
                // first or second try.
                int id;
                while (ids.Contains(id = random.Next(0, 150))) { };

                // Added only after the value has been confirmed unused, which keeps every value in
                // the list unique.
                ids.Add(id);
            }

            // ToArray builds a new array on each call, so no two tracks share the same tag array
            // instance.
            return ids.ToArray();
        }

        /// <summary>
        /// Each row is one entry with six pipe-separated fields. Tracks splits on '|' alone, so
        /// every row needs at least six fields, or reading position 5 throws
        /// IndexOutOfRangeException before anything is stored. The row count sets both the upper
        /// limit of the sample size and the range of the index draws. Static initializers run
        /// before the class is first used, so the table is already filled when Tracks reads it.
        /// </summary>
        static string[] tracks =
        {
            "http://www.youtube.com/watch?v=pIOOwhmkoLo| Party Rock Anthem| Lmfao| Sorry For Party Rocking| Pop| 2011",
            "http://www.youtube.com/watch?v=P6ml7KIWpUI| Give Me Everything| Pitbull|  Planet Pit| Hip Hop| 2011",
            "http://www.youtube.com/watch?v=qim0Fzozd3Q| Grenade| Bruno Mars| Doo-Wops & Hooligans| Hip Hop| 2010",
            "http://www.youtube.com/watch?v=7MRC8wNSpq4| F__K You (Forget You)| Cee Lo Green| The Lady Killer| Soul| 2010",
            "http://www.youtube.com/watch?v=EbB4PP4HknU| Super Bass| Nicki Minaj| Pink Friday| Electronic Pop| 2010", 
            "http://www.youtube.com/watch?v=9Vz5HBbRH4M| Moves Like Jagger| Maroon 5| Hands All Over| Dance Pop| 2011",
            "http://www.youtube.com/watch?v=OtJB2_rn-qs| Just Cant Get Enough| The Black Eyed Peas| The Beginning| Hip Hop| 2010",
            "http://www.youtube.com/watch?v=Kv4yLM-ysqU| Blurred Lines| Robin Thicke Featuring T.I. + Pharrell| Blurred Lines| R&B/Soul| 2013",
            "http://www.youtube.com/watch?v=D2f6lNmmd1M| Get Lucky| Daft Punk Featuring Pharrell Williams| Random Access Memories| Disco| 2013", 
            "http://www.youtube.com/watch?v=SihoKQ-uLqE| Cant Hold Us| Macklemore & Ryan Lewis Featuring Ray Dalton| The Heist| Alternative Rap| 2011",
            "http://www.youtube.com/watch?v=iO_WxYC34eM| Radioactive| Imagine Dragons| Night Vision| Indie Rock| 2013 ",
            "http://www.youtube.com/watch?v=9ovcRloWGC8| Mirrors| Justin Timberlake| The 20-20 Experience| Pop| 2013",
            "http://www.youtube.com/watch?v=DhCOb9jS2tQ| Cruise| Florida Georgia Line Featuring Nelly| Heres to the Good Times| Contemporary Country| 2012", 
            "http://www.youtube.com/watch?v=pgEFfZOV9GQ| Just Give Me A Reason| Pink Featuring Nate Ruess| The Truth About Love| Pop| 2013 ",
            "http://www.youtube.com/watch?v=IBu21SjDpQg| Come & Get It| Selena Gomez| Stars Dance| Worldbeat| 2013",
            "http://www.youtube.com/watch?v=98NkWGbPAbg| The Way| Ariana Grande Featuring Mac Miller| Daydreamin| Pop| 2013",
            "http://www.youtube.com/watch?v=S_q8L8Tksd8| I Love It| Icona Pop Featuring Charli XCX| Icona Pop| Pop| 2013",
            "http://www.youtube.com/watch?v=4ckVLy4KsPk| Treasure| Bruno Mars| Unorthodox Jukebox| Disco| 2013", 
            "http://www.youtube.com/watch?v=RINjwy1HraM| Boys Round Here| Blake Shelton Featuring Pistol Annies & Friends| Based on a True Story| Country| 2013 ",
            "http://www.youtube.com/watch?v=4Ws1hJeslUo| My Songs Know What You Did In The Dark Light Em Up| Fall Out Boy| Save Rock and Roll| Alternative Rock|2013",
            "http://www.youtube.com/watch?v=x2wK_FbAYUA| Clarity| Zedd Featuring Foxes| Clarity| Electronica| 2013 ",
            "http://www.youtube.com/watch?v=ocKv9e1g6FA| Beautiful| Mariah Carey Featuring Miguel| The Art of Letting Go| Pop| 2013", 
            "http://www.youtube.com/watch?v=jJT0Suanqhg| When I Was Your Man| Bruno Mars| Unorthodox Jukebox| R&B/Soul| 2013",
            "http://www.youtube.com/watch?v=_SO-rXzZfg4| Cups Pitch Perfects When Im Gone| Anna Kendrick| Pitch Perfect| Folk-Rock| 2013 ",
            "http://www.youtube.com/watch?v=p9mmhh_wvkA| Thrift Shop| Macklemore & Ryan Lewis Featuring Wanz| The Heist| Alternative Rap| 2012",
            "http://www.youtube.com/watch?v=4EZuLmiz7To| Heres To Never Growing Up| Avril Lavigne| Heres To Never Growing Up| Pop/Rock| 2013",  
            "http://www.youtube.com/watch?v=-WsZBU8ElgY| Power Trip| J. Cole Miguel| Born Sinner| Hip-Hop| 2013",
            "http://www.youtube.com/watch?v=W1L1cDUZArE| Wagon Wheel| Darius Rucker| True Believers| Country| 2013",
            "http://www.youtube.com/watch?v=0TIIu9CERgI| Bad| Wale featuring Tiara Thomas| The Gifted| Hip-Hop| 2013",  
            "http://www.youtube.com/watch?v=SmZCbSrSpl8| Love Somebody| Maroon 5| Overexposed| Alternative Rock| 2013",
            "http://www.youtube.com/watch?v=9gXP8wcICqQ| The Other Side| Jason Derulo| The Other Side| Pop| 2013",
            "http://www.youtube.com/watch?v=gLGtKw_UQCk| Heart Attack| Demi Lovato| Demi| Electronic| 2013", 
            "http://www.youtube.com/watch?v=8_kf9_GvsK8| We Cant Stop| Miley Cyrus| We Cant Stop| Pop| 2013",  
            "http://www.youtube.com/watch?v=AaeiunBFjXU| Crash My Party| Luke Bryan| Crash My Party| Country| 2013",
            "http://www.youtube.com/watch?v=3ZNI3shEaio| I Need Your Love| Calvin Harris and Ellie Goulding| 18 Months| Electronic| 2013",  
            "http://www.youtube.com/watch?v=ID9WOxtJWlI| I Want Crazy| Hunter Hayes| Hunter Hayes (Encore) [Deluxe Edition]| Country| 2013",
            "http://www.youtube.com/watch?v=niVVIOP2pms| 22| Taylor Swift| Red| Pop| 2013",
            "http://www.youtube.com/watch?v=3LwGfwgFgnU| Same Love| Macklemore & Ryan Lewis Featuring Mary Lambert| The Heist| Hip-Hop| 2012",  
            "http://www.youtube.com/watch?v=CXwY5HxYC3k| Feel This Moment| Pitbull Featuring Christina Aguilera| Global Warming [Deluxe Edition] [Clean]| Dance| 2013", 
            "http://www.youtube.com/watch?v=PA6CqO3Rgo4| Started From The Bottom| Drake| Nothing Was the Same| Hip-Hop| 2012", 
            "http://www.youtube.com/watch?v=25r_A76xqno| U.O.E.N.O.| Rokco Featuring Future & Rick Ross| Gift of Gab 2| Hip-Hop| 2013", 
            "http://www.youtube.com/watch?v=WpXInCAWsog| Next To Me| Emeli Sande| Our Version of Events| R&B/Soul| 2012", 
            "http://www.youtube.com/watch?v=MqyWJwdWOXk| Rich As F__k| Lil Wayne Featuring 2 Chainz| I Am Not a Human Being II| Hip-Hop| 2013",
            "http://www.youtube.com/watch?v=QsQ6GD6a0rI| Ho Hey| The Lumineers| The Lumineers| Indie Rock| 2012",
            "http://www.youtube.com/watch?v=Bobv8xMr8qk| Body Party| Ciara| Ciara| R&B/Soul| 2013",
            "http://www.youtube.com/watch?v=2CaypEojjKQ| Sail| AWOLNATION| Megalithic Symphony| Indie Rock| 2011",
            "http://www.youtube.com/watch?v=Q7Y33pFsnQU| Bitch, Dont Kill My Vibe| Kendrick Lamar| Good Kid, M.A.A.D City| Hip-Hop| 2013",
            "http://www.youtube.com/watch?v=P81rb32T0fA| Gone, Gone, Gone| Phillip Phillips| The World from the Side of the Moon| Folk| 2013", 
            "http://www.youtube.com/watch?v=DdMy3YJHAHs| Suit & Tie| Justin Timberlake Featuring Jay Z| The 20/20 Experience| R&B/Soul| 2013",
            "http://www.youtube.com/watch?v=A-Hdp1kzzME| No New Friends (SFTB Remix)| DJ Khaled Featuring Drake, Rick Ross & Lil Wayne| Suffering from Success| Hip-Hop| 2013",  
            "http://www.youtube.com/watch?v=75ipkl31eXU| Anywhere With You| Jake Owen| Barefoot Blue Jean Night| Country| 2013",  
            "http://www.youtube.com/watch?v=RywTgHOje10| Love Me| Lil Wayne Featuring Drake & Future| I Am Not a Human Being II| Hip-Hop| 2013", 
            "http://www.youtube.com/watch?v=QvbQIY6xQsg| Runnin Outta Moonlight| Randy Houser| How Country Feels| Country| 2013",
            "http://www.youtube.com/watch?v=MDLLdzBDJBE| I Knew You Were Trouble| Taylor Swift| Red| Pop| 2012",
            "http://www.youtube.com/watch?v=qU4wxPw6t_g| Lego House| Ed Sheeran| +| Indie Rock| 2011",
            "http://www.youtube.com/watch?v=GC0mKxtS7mA| See You Again| Carrie Underwood| Blown Away| Country| 2013",  
            "http://www.youtube.com/watch?v=VJ4039C02E8| Beat This Summer| Brad Paisley| Wheelhouse [Deluxe Edition]| Alternative Country| 2013",
            "http://www.youtube.com/watch?v=DYhhnOtsaI0| DONE.| The Band Perry| Pioneer| Country| 2013",  
            "http://www.youtube.com/watch?v=DGIgXP9SvB8| #thatPOWER| will.i.am Featuring Justin Bieber| #willPOWER| Dance| 2013",
            "http://www.youtube.com/watch?v=rv8C1wjbsKw| We Own It (Fast & Furious)| 2 Chainz & Wiz Khalifa| Fast & Furious 6 Soundtrack| Hip-Hop| 2013",  
            "http://www.youtube.com/watch?v=47dtFZ8CFo8| Safe And Sound| Capital Cities| In a Tidal Wave of Mystery| Indie Rock| 2011 ",  
            "http://www.youtube.com/watch?v=iGs1gODLiSQ| Fine China| Chris Brown| X| R&B/Soul| 2013 ",
            "http://www.youtube.com/watch?v=D6ablYH-rpw| Don't Ya| Brett Eldredge| Bring You Back| Country| 2012",
            "http://www.youtube.com/watch?v=OGtlq-cvIS4| Tapout| Rich Gang Featuring Lil Wayne, Birdman, Future, Mack Maine, Nicki Minaj| Rich Gang| Hip-Hop| 2013",  
            "http://www.youtube.com/watch?v=fnKNz7FxmPc| Harlem Shake| Baauer| Harlem Shake| Hip-Hop| 2012", 
            "http://www.youtube.com/watch?v=_7gjwS13smI| Hey Pretty Girl| Kip Moore| Up All Night| Country| 2013 ",  
            "http://www.youtube.com/watch?v=xdeFB7I0YH4| Crazy Kids| Ke$ha Featuring will.i.am Or Juicy J| Warrior [Deluxe Edition]| Electronic| 2013", 
            "http://www.youtube.com/watch?v=djE-BLrdDDc| Bugatti| Ace Hood Featuring Future & Rick Ross| Trials & Tribulations| Hip-Hop| 2013",  
            "http://www.youtube.com/watch?v=uF4tsdbj0vY| Beat It| Sean Kingston Featuring Chris Brown & Wiz Khalifa| Beat It| Hip-Hop| 2013",
            "http://www.youtube.com/watch?v=1AABgXnPBqk| We Still In This B$$$$| B.o.B Featuring T.I. & Juicy J| Fuck Em We Ball| Hip-Hop| 2013",  
            "http://www.youtube.com/watch?v=mWRsgZuwf_8| Demons| Imagine Dragons| Night Visions| Indie Rock| 2013",
            "http://www.youtube.com/watch?v=-GFPfBmUMBA| Little Bit Of Everything| Keith Urban| Fuse| Country| 2013", 
            "http://www.youtube.com/watch?v=o_1aF54DO60| Young And Beautiful| Lana Del Rey| The Great Gatsby Soundtrack| Alternative Rock| 2013",
            "http://www.youtube.com/watch?v=rb7tbzuGHzw| Jump Right In| Zac Brown Band| Uncaged| Country| 2013",
            "http://www.youtube.com/watch?v=9IRNLeBoozo| All Over The Road| Easton Corbin| All Over the Road| Country| 2013",
            "http://www.youtube.com/watch?v=J-gYJBsln-w| Alive| Krewella| Play Hard| Dance| 2013",  
            "http://www.youtube.com/watch?v=yWbMz_aBlMU| People Like Us| Kelly Clarkson| Greatest Hits [Bonus DVD]| Pop| 2013",
            "http://www.youtube.com/watch?v=2PEG82Udb90| What About Love| Austin Mahone| Junior Year| R&B| 2013",
            "http://www.youtube.com/watch?v=ASO_zypdnsQ| Gentleman| PSY| The Gentleman| Dance| 2013",
            "http://www.youtube.com/watch?v=3WeSItykFyY| Downtown| Lady Antebellum| Golden| Country| 2013",
            "http://www.youtube.com/watch?v=zYXHS3OWdKo| Redneck Crazy| Tyler Farr| Redneck Crazy| Country| 2013 ", 
            "http://www.youtube.com/watch?v=w1oM3kQpXRo| Everything Has Changed| Taylor Swift Featuring Ed Sheeran| Red [Deluxe Download Version]| Pop| 2013",
            "http://www.youtube.com/watch?v=4BGhA1dhMzY| More Than Miles| Brantley Gilbert| Halway to Heaven| Country| 2012",
            "http://www.youtube.com/watch?v=RnpyRe_7jZA| High School| Nicki Minaj Featuring Lil Wayne| Pink Friday - Roman Reloaded, the ReUp| Hip-Hop| 2013",
            "http://www.youtube.com/watch?v=BofL1AaiTjo| Live It Up| Jennifer Lopez Featuring Pitbull| Live It Up| Dance| 2013",
            "http://www.youtube.com/watch?v=1eWdbMBYlH4| Wild For The Night| A$AP Rocky Featuring Skrillex| Long.Live.A$AP| Hip-Hop| 2013",   
            "http://www.youtube.com/watch?v=wuG1rLPjVkk| Like Jesus Does| Eric Church| Chief| Country| 2013",  
            "http://www.youtube.com/watch?v=ZWpV8ZWaxrk| Hey Girl| Billy Currington| We Are Tonight| Country| 2013",  
            "http://www.youtube.com/watch?v=nY-Xk3sGr6Q| How Many Drinks| Miguel| Kaleidoscope Dream| R&B/Soul| 2012",
            "http://www.youtube.com/watch?v=xbG9vspCeFs| Point At You| Justin Moore| Off the Beaten Path| Country| 2013",
            "http://www.youtube.com/watch?v=IhWQSAmXRr4| I Got You| Jack Johnson| I Got You| Folk| 2013",
            "http://www.youtube.com/watch?v=p1oL37ycONQ| Round Here| Florida Georgia Line| Here's to the Good Times| Country| 2013",  
            "http://www.youtube.com/watch?v=eOY_zNhBqns| Loveeeeeee Song| Rihanna, Future| Unapologetic| Pop| 2012",  
            "http://www.youtube.com/watch?v=PCTqH93XkTA| HeadBand| B.o.B Featuring 2 Chainz| Undergound Luxury| Hip-Hop| 2013",
            "http://www.youtube.com/watch?v=GCdwKhTtNNw| Sweater Weather| The Neighbourhood| I Love You| Alternative Rock| 2012",
            "http://www.youtube.com/watch?v=zP7eUlPo_d4| It Goes Like This| Thomas Rhett| Thomas Rhett| Country| 2013",  
            "http://www.youtube.com/watch?v=hR-NXv5Tma0| Bubble But| Major Lazer Featuring Bruno Mars, Tyga & Mystic| Free the Universe| Electronic| 2013",
            "http://www.youtube.com/watch?v=wpiV9Hu1fN0| Ready| Fabolous Featuring Chris Brown| Loso's Way 2 - Rise to Power| Hip-Hop| 2013",
            "http://www.youtube.com/watch?v=5dbEhBKGOtY| Play Hard| David Guetta Featuring Ne-Yo & Akon| Nothing But the Beat 2.0| Electronic| 2013",
            "http://www.youtube.com/watch?v=bqIxCtEveG8| Beneath Your Beautiful| Labrinth Featuring Emeli Sande| Electronic Earth| R&B/Soul| 2012",              
        };        
    }
}
