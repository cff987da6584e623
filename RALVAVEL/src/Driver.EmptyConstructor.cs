/*
 * Gives the abstract, disposable Driver base a public constructor that does nothing.
 */
using System;
using System.IO.Ports;

namespace RALVAVEL
{
    public abstract partial class Driver: IDisposable
    {
        public Driver()
        {
        }

    }
}
