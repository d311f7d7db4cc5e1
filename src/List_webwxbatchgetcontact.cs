/*
 * Holds a user name and chat-room id pair, both starting as empty strings.
 */
namespace AllaRen
{
    public class List_webwxbatchgetcontact
    {
        public string UserName = string.Empty;

        public string ChatRoomId = string.Empty;
    }
}
