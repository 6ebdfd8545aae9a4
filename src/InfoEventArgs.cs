/*
 * Carries one message from the worker: the text, a numeric kind that FormRead treats as codes 1 to
 * 4, and whether the operation finished.
 */
using System;

namespace Q1
{
    public class InfoEventArgs : EventArgs
    {
        public readonly string Info;

        public readonly int InfoType;

        public readonly bool Completed;

        public InfoEventArgs(string info, int infoType, bool completed)
        {
            this.Info = info;
            this.InfoType = infoType;
            this.Completed = completed;
        }
    }
}
