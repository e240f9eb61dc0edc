/*
 * Declares a delegate type for methods that take one string and return nothing.
 */
using System;

namespace Calnelor
{
    public delegate void UpdateTextBoxMethod(String text);
}
