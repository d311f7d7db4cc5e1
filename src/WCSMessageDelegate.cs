/*
 * Declares WCSMessageDelegate, an empty class with no members or behaviour.
 */
namespace AllaRen
{
    class WCSMessageDelegate
    {
    }
}
