/*
 * Exposes a fixed build timestamp string as a read-only version.
 */
using System;

namespace RALVAVEL
{
public static class GTTVersion
{
    private static string _InternalVersion = "2022/06/23 15:05:00";

    public static string Version
    {
        get { return _InternalVersion; }
    }
}
}
