/*
 * Holds the splash screen's fixed title and headline plus a growing status log, raising a change
 * notification for Status each time a message is appended.
 */
using System;
using System.ComponentModel;

namespace IxroRo
{
    public class SplashScreenViewModel : INotifyPropertyChanged
    {
		public SplashScreenViewModel(string title, string headline)
        {
            Title = title;
            Headline = headline;
        }
 
        public string Title { get; private set; }
		public string Headline { get; private set; }
		public string Status { get; private set; }

        public void AppendStatusMessage(string message)
        {
            // Status starts null, and string concatenation treats null as empty, so the first
            // message needs no special case.
            Status += message + Environment.NewLine;
            // Copying the handler first means that if the last subscriber detaches after the
            // check, the call does not run on null.
            var local = PropertyChanged;
            if (local != null)
                local(this, new PropertyChangedEventArgs("Status"));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
