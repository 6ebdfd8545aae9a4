/*
 * Carries one progress value, which FormRead shows as a percentage up to 100.
 */
using System;

namespace Q1
{
    public class ProgressEventArgs : EventArgs
    {
        public readonly int Progress;

        public ProgressEventArgs(int progress)
        {
            this.Progress = progress;
        }
    }
}
