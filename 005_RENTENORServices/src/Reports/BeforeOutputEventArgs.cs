/*
 * Event data holding output path, file name and initial directory before output is written.
 */
using System;

namespace RENTENOR.Services.Reports
{
    public class BeforeOutputEventArgs : EventArgs
    {
        public string OutputPath { get; set; }
        public string FileName { get; set; }
        public string InitialDirectory { get; set; }
    }
}
