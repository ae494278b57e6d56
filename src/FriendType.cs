/// <summary>
/// Friend screen modes: None zero, then FriendList, AddFriend and RequestList one to three.
/// </summary>
public enum FriendType
{
	None,
	FriendList,
	AddFriend,
	RequestList,
}
