/*
 * Names message kinds by fixed integer codes. The values are explicit and not contiguous, so an
 * int cast to MSGTYPE may match no member, and Enum.IsDefined tells whether it does.
 */
namespace AllaRen
{
    public enum MSGTYPE
    {
        MSGTYPE_TEXT = 1,
        MSGTYPE_IMAGE = 3,
        MSGTYPE_VOICE = 34,
        MSGTYPE_VIDEO = 43,
        MSGTYPE_MICROVIDEO = 62,
        MSGTYPE_EMOTICON = 47,
        MSGTYPE_APP = 49,
        MSGTYPE_VOIPMSG = 50,
        MSGTYPE_VOIPNOTIFY = 52,
        MSGTYPE_VOIPINVITE = 53,
        MSGTYPE_LOCATION = 48,
        MSGTYPE_STATUSNOTIFY = 51,
        MSGTYPE_SYSNOTICE = 9999,
        MSGTYPE_POSSIBLEFRIEND_MSG = 40,
        MSGTYPE_VERIFYMSG = 37,
        MSGTYPE_SHARECARD = 42,
        MSGTYPE_SYS = 10000,
        MSGTYPE_RECALLED = 10002
    }
}
