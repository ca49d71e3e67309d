/*
 * Helpers that wrap a reference in _<T>, so a null throws from its constructor.
 */
namespace Lantenix.Common.NonNullable
{
    public static class NonNullableExtensions
    {
        public static _<T> AsNonNullable<T>(this T value) where T : class => new _<T>(value);

        public static _<T> To_<T>(this T value) where T : class => value.AsNonNullable();
    }
}
