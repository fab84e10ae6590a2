/*
 * Event data holding six strings: a title, a description, yes, later and no button labels, and a
 * URL. Each value is set once in the constructor and cannot be changed afterwards.
 */
using System;

namespace NorteTra.MobileOAM.Client.Services
{
    public class ReviewEventArgs : EventArgs
    {
        public ReviewEventArgs(string title, string description, string yes, string later, string no, string url)
        {
            Title = title;
            Description = description;
            YesButton = yes;
            LaterButton = later;
            NoButton = no;
            Url = url;
        }
        public string Title { get; private set; }
        public string Description { get; private set; }
        public string YesButton { get; private set; }
        public string LaterButton { get; private set; }
        public string NoButton { get; private set; }
        public string Url { get; private set; }
    }
}
