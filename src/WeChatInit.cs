/*
 * Plain data classes that Newtonsoft.Json fills from the service's replies, with no logic of their
 * own. AddMsgList holds one incoming message and nests a RecommendInfo and an AppInfo.
 * ModContactList holds one changed contact or group and carries an array of members. Profile is
 * the user's own record, and its name, nickname, email and mobile each arrive wrapped in a small
 * object with a single Buff string. Every JsonProperty attribute fixes the exact JSON key, so
 * renaming a C# member keeps the mapping, but editing the attribute string binds a different key.
 * Instances share no state, and no call order is required.
 */
namespace AllaRen
{

    /// <summary>
    /// Filled from the object under AddMsgList.RecommendInfo. A key the reply leaves out keeps its
    /// C# default: null for the property-backed strings, 0 for the longs, and empty for NickName
    /// and Alias.
    /// </summary>
    public class RecommendInfo
    {

        /// <summary>
        /// The private backing fields carry no attribute and are not public, so Newtonsoft.Json
        /// reads and writes only through the attributed properties and never touches these fields
        /// directly.
        /// </summary>
        private string fieldUserName;

        /// <summary>
        /// Held as a 64-bit number, so a JSON value of non-numeric text here makes deserialization
        /// of the whole reply throw instead of yielding 0.
        /// </summary>
        private long fieldQQNum;

        private string fieldProvince;

        private string fieldCity;

        private string fieldContent;

        private string fieldSignature;

        private long fieldScene;

        private long fieldVerifyFlag;

        private long fieldAttrStatus;

        private long fieldSex;

        /// <summary>
        /// Kept as an opaque string exactly as received; nothing in this class checks, trims or
        /// decodes it.
        /// </summary>
        private string fieldTicket;

        private long fieldOpCode;


        /// <summary>
        /// A plain pass-through accessor: the getter returns whatever the last set stored, null
        /// included, with no validation, and every property in these classes behaves the same way.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserName")]
        public string UserName
        {
            get
            {
                return fieldUserName;
            }
            set
            {
                fieldUserName = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("QQNum")]
        public long QQNum
        {
            get
            {
                return fieldQQNum;
            }
            set
            {
                fieldQQNum = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Province")]
        public string Province
        {
            get
            {
                return fieldProvince;
            }
            set
            {
                fieldProvince = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("City")]
        public string City
        {
            get
            {
                return fieldCity;
            }
            set
            {
                fieldCity = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Content")]
        public string Content
        {
            get
            {
                return fieldContent;
            }
            set
            {
                fieldContent = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Signature")]
        public string Signature
        {
            get
            {
                return fieldSignature;
            }
            set
            {
                fieldSignature = value;
            }
        }

        /// <summary>
        /// Numeric codes such as Scene, VerifyFlag, AttrStatus, Sex and OpCode are stored raw, and
        /// this class defines no constants for them, so any meaning is assigned by whoever reads
        /// them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Scene")]
        public long Scene
        {
            get
            {
                return fieldScene;
            }
            set
            {
                fieldScene = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("VerifyFlag")]
        public long VerifyFlag
        {
            get
            {
                return fieldVerifyFlag;
            }
            set
            {
                fieldVerifyFlag = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("AttrStatus")]
        public long AttrStatus
        {
            get
            {
                return fieldAttrStatus;
            }
            set
            {
                fieldAttrStatus = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Sex")]
        public long Sex
        {
            get
            {
                return fieldSex;
            }
            set
            {
                fieldSex = value;
            }
        }

        /// <summary>
        /// Filled independently of AddMsgList.Ticket, even though both bind the same key name at
        /// their own nesting level.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Ticket")]
        public string Ticket
        {
            get
            {
                return fieldTicket;
            }
            set
            {
                fieldTicket = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("OpCode")]
        public long OpCode
        {
            get
            {
                return fieldOpCode;
            }
            set
            {
                fieldOpCode = value;
            }
        }
        /// <summary>
        /// Unlike the properties above, NickName and Alias are public fields initialised to
        /// string.Empty, so a reply without these keys leaves them empty rather than null. An
        /// explicit JSON null still overwrites them with null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("NickName")]
        public string NickName = string.Empty;

        [Newtonsoft.Json.JsonProperty("Alias")]
        public string Alias = string.Empty;
    }

    /// <summary>
    /// Filled from the object under AddMsgList.AppInfo. That property stays null when a message has
    /// no AppInfo object, so callers must check it before reading AppID or Type.
    /// </summary>
    public class AppInfo
    {

        /// <summary>
        /// The identifier is text, while Type below is numeric and defaults to 0 when the key is
        /// absent.
        /// </summary>
        private string fieldAppID;

        private long fieldType;


        [Newtonsoft.Json.JsonProperty("AppID")]
        public string AppID
        {
            get
            {
                return fieldAppID;
            }
            set
            {
                fieldAppID = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Type")]
        public long Type
        {
            get
            {
                return fieldType;
            }
            set
            {
                fieldType = value;
            }
        }
    }

    /// <summary>
    /// Represents one entry of a message list. The nested RecommendInfo and AppInfo objects are
    /// created only when the JSON carries them, so either can be null. Every long reads 0 when its
    /// key is missing, which means an absent key cannot be told apart from a real 0; for example, a
    /// text message without VoiceLength reports VoiceLength 0.
    /// </summary>
    public class AddMsgList
    {

        /// <summary>
        /// MsgId is text while NewMsgId is a long, so the two identifiers cannot be compared
        /// without converting one of them.
        /// </summary>
        private string fieldMsgId;

        private string fieldFromUserName;

        private string fieldToUserName;

        private long fieldMsgType;

        /// <summary>
        /// The message body is kept verbatim, and no markup or escaping in it is decoded here.
        /// </summary>
        private string fieldContent;

        private long fieldStatus;

        private long fieldImgStatus;

        /// <summary>
        /// CreateTime is stored as the raw number from the reply; nothing here converts it to a
        /// date.
        /// </summary>
        private long fieldCreateTime;

        private long fieldVoiceLength;

        private long fieldPlayLength;

        private string fieldFileName;

        /// <summary>
        /// FileSize is declared as a string, so any arithmetic on it needs parsing by the caller,
        /// and that parsing can fail on empty or null text.
        /// </summary>
        private string fieldFileSize;

        private string fieldMediaId;

        private string fieldUrl;

        private long fieldAppMsgType;

        private long fieldStatusNotifyCode;

        private string fieldStatusNotifyUserName;

        /// <summary>
        /// Created by the deserializer only when the message JSON contains a RecommendInfo object;
        /// otherwise it is null.
        /// </summary>
        private RecommendInfo fieldRecommendInfo;

        private long fieldForwardFlag;

        private AppInfo fieldAppInfo;

        private long fieldHasProductId;

        private string fieldTicket;

        private long fieldImgHeight;

        private long fieldImgWidth;

        private long fieldSubMsgType;

        private long fieldNewMsgId;


        [Newtonsoft.Json.JsonProperty("MsgId")]
        public string MsgId
        {
            get
            {
                return fieldMsgId;
            }
            set
            {
                fieldMsgId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("FromUserName")]
        public string FromUserName
        {
            get
            {
                return fieldFromUserName;
            }
            set
            {
                fieldFromUserName = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ToUserName")]
        public string ToUserName
        {
            get
            {
                return fieldToUserName;
            }
            set
            {
                fieldToUserName = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("MsgType")]
        public long MsgType
        {
            get
            {
                return fieldMsgType;
            }
            set
            {
                fieldMsgType = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Content")]
        public string Content
        {
            get
            {
                return fieldContent;
            }
            set
            {
                fieldContent = value;
            }
        }

        /// <summary>
        /// Status, ImgStatus, AppMsgType, StatusNotifyCode, ForwardFlag, HasProductId and
        /// SubMsgType are raw numeric codes with no constants defined here, and each defaults to 0
        /// when its key is absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Status")]
        public long Status
        {
            get
            {
                return fieldStatus;
            }
            set
            {
                fieldStatus = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ImgStatus")]
        public long ImgStatus
        {
            get
            {
                return fieldImgStatus;
            }
            set
            {
                fieldImgStatus = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("CreateTime")]
        public long CreateTime
        {
            get
            {
                return fieldCreateTime;
            }
            set
            {
                fieldCreateTime = value;
            }
        }

        /// <summary>
        /// VoiceLength and PlayLength are two separate longs that are never derived from each
        /// other, so both must be read from the reply.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("VoiceLength")]
        public long VoiceLength
        {
            get
            {
                return fieldVoiceLength;
            }
            set
            {
                fieldVoiceLength = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PlayLength")]
        public long PlayLength
        {
            get
            {
                return fieldPlayLength;
            }
            set
            {
                fieldPlayLength = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("FileName")]
        public string FileName
        {
            get
            {
                return fieldFileName;
            }
            set
            {
                fieldFileName = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("FileSize")]
        public string FileSize
        {
            get
            {
                return fieldFileSize;
            }
            set
            {
                fieldFileSize = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("MediaId")]
        public string MediaId
        {
            get
            {
                return fieldMediaId;
            }
            set
            {
                fieldMediaId = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Url")]
        public string Url
        {
            get
            {
                return fieldUrl;
            }
            set
            {
                fieldUrl = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("AppMsgType")]
        public long AppMsgType
        {
            get
            {
                return fieldAppMsgType;
            }
            set
            {
                fieldAppMsgType = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("StatusNotifyCode")]
        public long StatusNotifyCode
        {
            get
            {
                return fieldStatusNotifyCode;
            }
            set
            {
                fieldStatusNotifyCode = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("StatusNotifyUserName")]
        public string StatusNotifyUserName
        {
            get
            {
                return fieldStatusNotifyUserName;
            }
            set
            {
                fieldStatusNotifyUserName = value;
            }
        }

        /// <summary>
        /// The property and its type share the name RecommendInfo; C# allows this, and the type
        /// name still resolves inside the class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("RecommendInfo")]
        public RecommendInfo RecommendInfo
        {
            get
            {
                return fieldRecommendInfo;
            }
            set
            {
                fieldRecommendInfo = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ForwardFlag")]
        public long ForwardFlag
        {
            get
            {
                return fieldForwardFlag;
            }
            set
            {
                fieldForwardFlag = value;
            }
        }

        /// <summary>
        /// The property and its type share the name AppInfo. The property is null whenever the
        /// message JSON omits that object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AppInfo")]
        public AppInfo AppInfo
        {
            get
            {
                return fieldAppInfo;
            }
            set
            {
                fieldAppInfo = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("HasProductId")]
        public long HasProductId
        {
            get
            {
                return fieldHasProductId;
            }
            set
            {
                fieldHasProductId = value;
            }
        }

        /// <summary>
        /// This is the message-level ticket. It is separate from RecommendInfo.Ticket, and each one
        /// is filled from its own level of the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Ticket")]
        public string Ticket
        {
            get
            {
                return fieldTicket;
            }
            set
            {
                fieldTicket = value;
            }
        }

        /// <summary>
        /// ImgHeight and ImgWidth are raw dimensions that read 0 when the key is missing. A caller
        /// dividing one by the other, for example to keep an aspect ratio, must guard against 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("ImgHeight")]
        public long ImgHeight
        {
            get
            {
                return fieldImgHeight;
            }
            set
            {
                fieldImgHeight = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ImgWidth")]
        public long ImgWidth
        {
            get
            {
                return fieldImgWidth;
            }
            set
            {
                fieldImgWidth = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SubMsgType")]
        public long SubMsgType
        {
            get
            {
                return fieldSubMsgType;
            }
            set
            {
                fieldSubMsgType = value;
            }
        }

        /// <summary>
        /// A long holds values up to 9223372036854775807, and a larger JSON number makes
        /// deserialization fail instead of wrapping around.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("NewMsgId")]
        public long NewMsgId
        {
            get
            {
                return fieldNewMsgId;
            }
            set
            {
                fieldNewMsgId = value;
            }
        }
    }

    /// <summary>
    /// Represents one changed contact or group. The public fields at the end start empty, so a
    /// sparse reply still yields non-null names and a zero-length MemberList. The property-backed
    /// strings, such as ChatRoomOwner, Signature and KeyWord, stay null when absent.
    /// </summary>
    public class ModContactList
    {

        private string fieldUserName;

        private long fieldSex;

        private long fieldHeadImgUpdateFlag;

        /// <summary>
        /// ContactType, ContactFlag, HideInputBarFlag, VerifyFlag, AttrStatus and SnsFlag are raw
        /// numbers with no constants defined in this class.
        /// </summary>
        private long fieldContactType;

        /// <summary>
        /// ChatRoomOwner is null, not empty, when the key is absent, so string comparisons on it
        /// must allow for null.
        /// </summary>
        private string fieldChatRoomOwner;

        private long fieldContactFlag;

        /// <summary>
        /// MemberCount is a separate number from the reply and is not derived from MemberList, so
        /// the two can differ. For example, a reply with MemberCount 3 and no MemberList key leaves
        /// MemberList at length 0.
        /// </summary>
        private long fieldMemberCount;

        private long fieldHideInputBarFlag;

        private string fieldSignature;

        private long fieldVerifyFlag;

        private long fieldStatues;

        private long fieldAttrStatus;

        private string fieldProvince;

        private string fieldCity;

        private long fieldSnsFlag;

        private string fieldKeyWord;


        [Newtonsoft.Json.JsonProperty("UserName")]
        public string UserName
        {
            get
            {
                return fieldUserName;
            }
            set
            {
                fieldUserName = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Sex")]
        public long Sex
        {
            get
            {
                return fieldSex;
            }
            set
            {
                fieldSex = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("HeadImgUpdateFlag")]
        public long HeadImgUpdateFlag
        {
            get
            {
                return fieldHeadImgUpdateFlag;
            }
            set
            {
                fieldHeadImgUpdateFlag = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ContactType")]
        public long ContactType
        {
            get
            {
                return fieldContactType;
            }
            set
            {
                fieldContactType = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ChatRoomOwner")]
        public string ChatRoomOwner
        {
            get
            {
                return fieldChatRoomOwner;
            }
            set
            {
                fieldChatRoomOwner = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("ContactFlag")]
        public long ContactFlag
        {
            get
            {
                return fieldContactFlag;
            }
            set
            {
                fieldContactFlag = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("MemberCount")]
        public long MemberCount
        {
            get
            {
                return fieldMemberCount;
            }
            set
            {
                fieldMemberCount = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("HideInputBarFlag")]
        public long HideInputBarFlag
        {
            get
            {
                return fieldHideInputBarFlag;
            }
            set
            {
                fieldHideInputBarFlag = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Signature")]
        public string Signature
        {
            get
            {
                return fieldSignature;
            }
            set
            {
                fieldSignature = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("VerifyFlag")]
        public long VerifyFlag
        {
            get
            {
                return fieldVerifyFlag;
            }
            set
            {
                fieldVerifyFlag = value;
            }
        }

        /// <summary>
        /// The attribute binds the key Statues exactly as spelled. Changing the spelling would bind
        /// a different key and leave this value at 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Statues")]
        public long Statues
        {
            get
            {
                return fieldStatues;
            }
            set
            {
                fieldStatues = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("AttrStatus")]
        public long AttrStatus
        {
            get
            {
                return fieldAttrStatus;
            }
            set
            {
                fieldAttrStatus = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Province")]
        public string Province
        {
            get
            {
                return fieldProvince;
            }
            set
            {
                fieldProvince = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("City")]
        public string City
        {
            get
            {
                return fieldCity;
            }
            set
            {
                fieldCity = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("SnsFlag")]
        public long SnsFlag
        {
            get
            {
                return fieldSnsFlag;
            }
            set
            {
                fieldSnsFlag = value;
            }
        }

        /// <summary>
        /// Like the other property-backed strings here, KeyWord stays null when the reply omits it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("KeyWord")]
        public string KeyWord
        {
            get
            {
                return fieldKeyWord;
            }
            set
            {
                fieldKeyWord = value;
            }
        }
        /// <summary>
        /// NickName, Alias, HeadImgUrl, DisplayName and RemarkName start as string.Empty, so
        /// display code can use them without a null test unless the JSON sends an explicit null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("NickName")]
        public string NickName = string.Empty;

        [Newtonsoft.Json.JsonProperty("Alias")]
        public string Alias = string.Empty;

        /// <summary>
        /// The value is stored exactly as received; no base address is added and nothing checks it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("HeadImgUrl")]
        public string HeadImgUrl = string.Empty;

        [Newtonsoft.Json.JsonProperty("DisplayName")]
        public string DisplayName = string.Empty;

        /// <summary>
        /// Starts as an empty array, so a Length check or a foreach works without a null test when
        /// the key is missing. A JSON array replaces this array rather than being appended to it,
        /// and an explicit JSON null sets the field to null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("MemberList")]
        public MemberInfo[] MemberList = new MemberInfo[0];

        [Newtonsoft.Json.JsonProperty("RemarkName")]
        public string RemarkName = string.Empty;
    }

    /// <summary>
    /// Wraps one string under the key Buff, matching a nested object whose only key is Buff.
    /// NickName, BindEmail and BindMobile below use the same shape as separate types.
    /// </summary>
    public class UserName
    {

        private string fieldBuff;


        [Newtonsoft.Json.JsonProperty("Buff")]
        public string Buff
        {
            get
            {
                return fieldBuff;
            }
            set
            {
                fieldBuff = value;
            }
        }
    }

    /// <summary>
    /// Has the same shape as the UserName wrapper; Buff is null when the nested object has no Buff
    /// key.
    /// </summary>
    public class NickName
    {

        private string fieldBuff;

        [Newtonsoft.Json.JsonProperty("Buff")]
        public string Buff
        {
            get
            {
                return fieldBuff;
            }
            set
            {
                fieldBuff = value;
            }
        }
    }

    /// <summary>
    /// Has the same one-key wrapper shape, used by Profile.BindEmail.
    /// </summary>
    public class BindEmail
    {

        private string fieldBuff;

        [Newtonsoft.Json.JsonProperty("Buff")]
        public string Buff
        {
            get
            {
                return fieldBuff;
            }
            set
            {
                fieldBuff = value;
            }
        }
    }

    /// <summary>
    /// Has the same one-key wrapper shape, used by Profile.BindMobile.
    /// </summary>
    public class BindMobile
    {

        private string fieldBuff;

        [Newtonsoft.Json.JsonProperty("Buff")]
        public string Buff
        {
            get
            {
                return fieldBuff;
            }
            set
            {
                fieldBuff = value;
            }
        }
    }

    /// <summary>
    /// Holds the user's own record. Its name, nickname, email and mobile are nested wrapper
    /// objects, so reading Profile.UserName.Buff needs a null check on UserName first whenever the
    /// reply omits that object.
    /// </summary>
    public class Profile
    {

        /// <summary>
        /// BitFlag, Status, Sex, PersonalCard and HeadImgUpdateFlag are raw numbers with no
        /// constants defined in this class, and each is 0 when absent.
        /// </summary>
        private long fieldBitFlag;

        private UserName fieldUserName;

        private NickName fieldNickName;

        /// <summary>
        /// BindUin is a plain long, unlike the bound email and mobile, which arrive wrapped in
        /// objects.
        /// </summary>
        private long fieldBindUin;

        private BindEmail fieldBindEmail;

        private BindMobile fieldBindMobile;

        private long fieldStatus;

        private long fieldSex;

        private long fieldPersonalCard;

        private long fieldHeadImgUpdateFlag;

        private string fieldSignature;


        [Newtonsoft.Json.JsonProperty("BitFlag")]
        public long BitFlag
        {
            get
            {
                return fieldBitFlag;
            }
            set
            {
                fieldBitFlag = value;
            }
        }

        /// <summary>
        /// The property and its type share the name UserName. C# resolves member access such as
        /// UserName.Buff through the property's type, so no qualification is needed.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UserName")]
        public UserName UserName
        {
            get
            {
                return fieldUserName;
            }
            set
            {
                fieldUserName = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("NickName")]
        public NickName NickName
        {
            get
            {
                return fieldNickName;
            }
            set
            {
                fieldNickName = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("BindUin")]
        public long BindUin
        {
            get
            {
                return fieldBindUin;
            }
            set
            {
                fieldBindUin = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("BindEmail")]
        public BindEmail BindEmail
        {
            get
            {
                return fieldBindEmail;
            }
            set
            {
                fieldBindEmail = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("BindMobile")]
        public BindMobile BindMobile
        {
            get
            {
                return fieldBindMobile;
            }
            set
            {
                fieldBindMobile = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Status")]
        public long Status
        {
            get
            {
                return fieldStatus;
            }
            set
            {
                fieldStatus = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Sex")]
        public long Sex
        {
            get
            {
                return fieldSex;
            }
            set
            {
                fieldSex = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("PersonalCard")]
        public long PersonalCard
        {
            get
            {
                return fieldPersonalCard;
            }
            set
            {
                fieldPersonalCard = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("HeadImgUpdateFlag")]
        public long HeadImgUpdateFlag
        {
            get
            {
                return fieldHeadImgUpdateFlag;
            }
            set
            {
                fieldHeadImgUpdateFlag = value;
            }
        }

        [Newtonsoft.Json.JsonProperty("Signature")]
        public string Signature
        {
            get
            {
                return fieldSignature;
            }
            set
            {
                fieldSignature = value;
            }
        }
        /// <summary>
        /// Alias and HeadImgUrl are fields with empty defaults, unlike Signature, which stays null
        /// when absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Alias")]
        public string Alias = string.Empty;

        [Newtonsoft.Json.JsonProperty("HeadImgUrl")]
        public string HeadImgUrl = string.Empty;
    }
}
