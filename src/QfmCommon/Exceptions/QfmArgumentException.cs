/*
 * Carries argument errors as an ArgumentException built from a message only.
 */
using System;

namespace QfmCommon.Exceptions
{
    public class QfmArgumentException : ArgumentException
    {
        public QfmArgumentException(string message)
            : base(message)
        {
        }
    }
}
