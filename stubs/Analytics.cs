// A plain stand-in for the analytics service, which is not here: it writes what it is sent.
using System;

public static class Analytics
{
    public static void SendSession(TimeSpan length) => Console.WriteLine($"Analytics: session of {length.TotalSeconds:0} s");
}
