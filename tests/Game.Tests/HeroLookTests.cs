/*
 * Tests how a hero's equipment shows on its skin: one test equips gear, spawns the hero's unit and
 * checks which parts exist, which bone holds the weapon and which parts are hidden; the other
 * checks that starting a part keeps a multi-material renderer's materials.
 */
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
			Assert.False(skin.GetPart("Hair")[0].activeSelf);
			Assert.False(skin.GetPart("Face")[0].activeSelf);
			Assert.False(skin.GetPart("Underwear")[0].activeSelf);

			// VisualList is changed and then SetEquipment is called, so the skin is rebuilt from
			// the new list before the checks.
			hero.Equip.VisualList.Remove(EquipSlotDefine.HELMET);
			skin.SetEquipment(unit);
			Assert.Null(skin.GetPart("Helmet"));
			Assert.True(skin.GetPart("Hair")[0].activeSelf);
		}

		[Fact]
		public void APartKeepsEveryMaterialOfItsRenderer()
		{
			GameObject armor = new GameObject("Armor", typeof(SkinnedMeshRenderer));
			SkinnedMeshRenderer renderer = armor.GetComponent<SkinnedMeshRenderer>();
			Material body = new Material(Shader.Find("Body")), cloth = new Material(Shader.Find("Cloth"));
			renderer.materials = new[] { body, cloth };
			PartsInfo part = new PartsInfo(PARTS_TYPE.BODY, 1102);
			part.Parts = armor;

			part.StartParts();
			// Compares both materials in order, so a dropped, replaced or reordered second
			// material fails the test.
			Assert.Equal(new[] { body, cloth }, renderer.materials);
		}
	}
}
