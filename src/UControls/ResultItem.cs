/*
 * Shows one search result: the title with optional album and year, the artist prefixed with "by ",
 * and a link that opens the track URL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sanderling.Models;

namespace Sanderling.UControls
{
    public partial class ResultItem : UserControl
    {
        public Track TrackData;

        public ResultItem(Track track)
        {
            InitializeComponent();
            TrackData = track;

            labelTitle.Text = track.Title;
            labelArtist.Text = "by " + track.Artist;
            
            List<string> tertiaryInfo = new List<string>();
            if (!String.IsNullOrEmpty(track.Album)) tertiaryInfo.Add(track.Album);
            if (!String.IsNullOrEmpty(track.Year)) tertiaryInfo.Add(track.Year);
            
            // Album A and year Y give "Title (A-Y)"; with only one of them there is no dash, and
            // with neither nothing is added.
            if(tertiaryInfo.Count > 0) labelTitle.Text += " (" + String.Join("-", tertiaryInfo.ToArray()) + ")";

            linkLabelYouTube.Click += (sender, e) => System.Diagnostics.Process.Start(track.Url);
        }
    }
}
