/*
 * Event data carrying the output file name and path after writing.
 */
using System;

namespace RENTENOR.Services.Reports
{
    public class AfterOutputEventArgs : EventArgs
    {
        public string OutputFile { get; set; }
        public string OutputPath { get; set; }
    }
}
