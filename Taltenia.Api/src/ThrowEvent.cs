/*
 * Callback shape carrying a name string and an arbitrary object.
 */
using System;
namespace Taltenia.Api
{
    public delegate void ThrowEvent(string n, Object e);
}
