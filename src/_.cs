/*
 * Wraps a reference and rejects null at construction, but a default instance still holds null.
 */
using System;

namespace Lantenix.Common.NonNullable
{
    public struct _<T> where T : class
    {
        public _(T value) => __ = value ?? throw new ArgumentNullException(nameof(value));

        public T __ { get; }
    }
}
