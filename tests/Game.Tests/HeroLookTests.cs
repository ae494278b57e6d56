using QuaroRo;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class HeroLookTests : WorldTest
	{
		[Fact]
		public void AHeroWearsItsPartsAndTheHelmetAndArmorHideWhatIsUnder()
		{
			Heroine hero = new Heroine(1);
			hero.BuildInfor(1);
			Wear(hero, 3100101, EquipSlotDefine.HELMET);
			Wear(hero, 3100201, EquipSlotDefine.ARMOR);
			Wear(hero, 3000101, EquipSlotDefine.MAIN_WEAPON);

			PlayerUnit unit = MonoSingletonWithCreateDontDestory<GameUnitManager>.Instance.CreatePlayer("Hero", hero, GameUnitType.Player, false, 1f);
			PlayerUnitSkin skin = unit.PcSkin;
			foreach (string part in new[] { "Body", "Hair", "Face", "Underwear", "Helmet", "Armor", "WeaponMain1" })
				Assert.NotNull(skin.GetPart(part));
			Assert.Equal("Bip01 R Hand", skin.GetPart("WeaponMain1")[0].transform.parent.name);
			// Hair, face and underwear are built but hidden under the helmet and armor.
			Assert.False(skin.GetPart("Hair")[0].activeSelf);
			Assert.False(skin.GetPart("Face")[0].activeSelf);
			Assert.False(skin.GetPart("Underwear")[0].activeSelf);

			hero.Equip.VisualList.Remove(EquipSlotDefine.HELMET);
			// SetEquipment rebuilds the skin from VisualList. With no helmet there is no helmet
			// part, and the hair shows again.
			skin.SetEquipment(unit);
			Assert.Null(skin.GetPart("Helmet"));
			Assert.True(skin.GetPart("Hair")[0].activeSelf);
		}
	}
}
