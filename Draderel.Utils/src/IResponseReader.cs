/*
 * Lets an implementer receive each URL's response text or exception, returning a bool.
 */
using System;

namespace Draderel.Utils
{
    public interface IResponseReader
    {
        bool Read(string url, string response);
        bool Error(string url, Exception e);
    }
}
