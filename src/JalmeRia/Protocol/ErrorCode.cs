/*
 * Numbers the protocol result codes with OK = 0. Every member has an explicit value, so gaps such
 * as 13, 18 and 21 stay unassigned.
 */
namespace JalmeRia.Protocol
{
    public enum ErrorCode
    {
        OK = 0,
        Unknown = 1,
        ExpiredSession = 2,
        InvalidMsgID = 3,
        FieldMissing = 4,
        IncorrectSession = 5,
        VersionMismatch = 6,
        BannedAccount = 7,
        LeaveAccount = 8,
        AuthError = 9,

        AlreadyCreated = 10,
        DuplicatedNickname = 11,
        InvalidID = 12,

        AlreadyLinkedAccount = 14,

        OverLength = 15,
        ForbiddenWord = 16,

        ShortCrystal = 17,

        NotSupported = 19,
        DuplicatedIdx = 20,

        BadAmount = 22,
        OverMax = 23,
        ShortGold = 24,
        ShortMaterial = 25,

        NotSelectedHero = 26,
        ShortBagSpace = 27,
        ShortPoint = 28,
        LimitLevel = 29,
        ShortTryCount = 30,
        BadItem = 31,
        NotExistHero = 32,
        NotExistItem = 33,
        NotExistMail = 34,

        CanNot = 35,

        BadStage = 36,
        BadRequest = 37,
        AlreadyGet = 38,
        PleaseUpdate = 39,

        AlreadyComplete = 40,
        InsufficientCondition = 41,
        WaitingTime = 42,
        BadTarget = 43,
        ShortCoin = 44,

        AlreadyOpen = 45,
        UnavailableHero = 46,

        /// <summary>
        /// Past 46 the values jump in blocks: 50–52, 60, 70–71, then 99 for UnknownException.
        /// Casting an unlisted int still yields an ErrorCode, only one with no name.
        /// </summary>
        FriendInsertError = 50,
        FriendCntOver = 51,
        FriendResponseZero = 52,

        NotCouponNumber = 60,
        BadVerify = 70,
        BadVipLevel = 71,
        UnknownException = 99,


    }

}
