/*
 * Carries one sync entry as a Key and Val string pair.
 */
using System;

namespace AllaRen
{
    [Serializable]
    public class List_webwxsync
    {
        public string Key = string.Empty;

        public string Val = string.Empty;
    }
}
