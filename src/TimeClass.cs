/*
 * Holds an internal class TimeClass whose only member is an empty public constructor.
 */
namespace Select
{
    class TimeClass
    {
        public TimeClass() { }
    }
}
