using System.IO;
using Google.ProtocolBuffers;
using JalmeRia.Protocol;
using Xunit;

namespace Game.Tests
{
	public class ProtocolTests
	{
		[Fact]
		public void RequestAndResponseComeBackFromTheirBytes()
		{
			// 123456789012 needs more than 32 bits. -5 in an int32 list is written as a ten-byte
			// varint. The empty HeroState covers an empty nested message.
			Request request = Request.CreateBuilder()
				.SetSessionId("session")
				.SetMsgId(MsgID.Msg_Login)
				.SetUserIdx(123456789012L)
				.SetLoginInfo(LoginInfo.CreateBuilder().SetPlatformCode(6).SetPlatformId("player"))
				.AddItems(1).AddItems(300).AddItems(-5)
				.SetIsFree(true)
				.AddHeroState(HeroState.CreateBuilder())
				.Build();
			Request parsedRequest = Request.ParseFrom(request.ToByteArray());
			// Generated messages compare field by field, so equality covers every field set above.
			Assert.Equal(request, parsedRequest);
			Assert.Equal("player", parsedRequest.LoginInfo.PlatformId);
			Assert.Equal(new[] { 1, 300, -5 }, parsedRequest.ItemsList);

			Response response = Response.CreateBuilder()
				.SetMsgId(MsgID.Msg_Login)
				.SetUser(User.CreateBuilder().SetCrystal(50).SetGold(1000).SetNormalBoxOpenTick(636000000000000000L))
				.AddVirtualItems(VirtualItem.CreateBuilder().SetItemId(7).SetAmount(2))
				.AddVirtualItems(VirtualItem.CreateBuilder().SetItemId(8).SetAmount(1))
				.SetAttendance(Attendance.CreateBuilder().SetAttendanceId(3).SetCount(5).SetIsNew(true))
				.Build();
			// WriteTo on a stream takes another path than ToByteArray, and both must give
			// parseable bytes.
			MemoryStream stream = new MemoryStream();
			response.WriteTo(stream);
			Response parsedResponse = Response.ParseFrom(stream.ToArray());
			Assert.Equal(response, parsedResponse);
			Assert.Equal(636000000000000000L, parsedResponse.User.NormalBoxOpenTick);
			Assert.Equal(8, parsedResponse.GetVirtualItems(1).ItemId);
			Assert.True(parsedResponse.Attendance.IsNew);
		}

		[Fact]
		public void UnknownFieldsAreSkipped()
		{
			byte[] data =
			{
				0x78, 7,                                 // field 15, varint
				0x08, 3,                                 // major = 3
				0x82, 0x01, 2, (byte)'a', (byte)'b',     // field 16, length-delimited
				0x8D, 0x01, 1, 2, 3, 4,                  // field 17, fixed32
				0x99, 0x01, 1, 2, 3, 4, 5, 6, 7, 8,      // field 19, fixed64
			};
			// Version knows only major. Each unknown field is skipped by its wire type, whatever
			// its length.
			Assert.Equal(Version.CreateBuilder().SetMajor(3).Build(), Version.ParseFrom(data));
		}

		[Fact]
		public void AMissingRequiredFieldIsRefused()
		{
			// BuildPartial lets a message without its required field be written, so the parser's
			// own check is what gets tested.
			LoginInfo noPlatformId = LoginInfo.CreateBuilder().SetPlatformCode(6).BuildPartial();
			byte[] request = Request.CreateBuilder().SetLoginInfo(noPlatformId).BuildPartial().ToByteArray();
			Assert.Throws<InvalidProtocolBufferException>(() => Request.ParseFrom(request));

			User noCrystal = User.CreateBuilder().SetGold(1).BuildPartial();
			byte[] response = Response.CreateBuilder().SetUser(noCrystal).BuildPartial().ToByteArray();
			Assert.Throws<InvalidProtocolBufferException>(() => Response.ParseFrom(response));

			// Build checks the required fields itself and throws another exception.
			Assert.Throws<UninitializedMessageException>(() => LoginInfo.CreateBuilder().SetPlatformCode(6).Build());
		}

		[Fact]
		public void RepeatedNumbersAreReadPackedAndUnpacked()
		{
			byte[] data =
			{
				0xCA, 0x01, 3, 1, 0xAC, 0x02,            // items (25), packed: 1, 300
				0xC8, 0x01, 4,                           // items, unpacked: 4
				0xCA, 0x03, 2, 5, 6,                     // user_idx_arr (57), packed: 5, 6
				0xC8, 0x03, 7,                           // user_idx_arr, unpacked: 7
			};
			// Packed and unpacked entries of one field are appended in the order they come. 0xAC
			// 0x02 is 0x2C + 2×128 = 300.
			Request parsed = Request.ParseFrom(data);
			Assert.Equal(new[] { 1, 300, 4 }, parsed.ItemsList);
			Assert.Equal(new[] { 5L, 6L, 7L }, parsed.UserIdxArrList);
		}

		[Fact]
		public void AnUndefinedEnumNumberIsDropped()
		{
			byte[] data =
			{
				0x18, 0xE7, 0x07,                        // msg_id = 999, not an MsgID
				0x20, 5,                                 // user_idx = 5
			};
			// 0xE7 0x07 is 0x67 + 7×128 = 999. The unknown value is dropped, but the field after
			// it is still read.
			Request parsed = Request.ParseFrom(data);
			Assert.False(parsed.HasMsgId);
			Assert.Equal(5L, parsed.UserIdx);
		}
	}
}
