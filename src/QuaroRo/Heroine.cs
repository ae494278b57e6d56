namespace QuaroRo
{
	/// <summary>
	/// A hero: its row of the hero table (its number is its species), its grade and level, what it
	/// wears and its ability numbers, the teams it stands in, and whose it is when it is another
	/// player's (a mercenary, a guild member).
	/// </summary>
	public class Heroine : IronInterface.UIData
	{
		public ResHero m_ownResHero;
		public Equipment Equip = new Equipment();
		public AbilityNumbers Ability = new AbilityNumbers();
		public int m_heroLevel = 1;
		/// <summary>The hero's character on the server: its proto id is the hero's number.</summary>
		public Net.User.Character.CCharacter m_ownCharacter = new Net.User.Character.CCharacter();

		public int TableNumber { get; private set; }
		public int Grade { get; set; }

		/// <summary>The account the hero belongs to, when it is not the player's.</summary>
		public long AccountMasterKey { get; set; }
		public string AccountName { get; set; }

		/// <summary>Whether what the hero wears is known (another player's hero is fetched later).</summary>
		public bool IsEquipInfor { get; set; }

		/// <summary>The slot (from 1) the hero holds in the current team, in the forge's doll and alchemy teams; 0 for none.</summary>
		public int Team { get; set; }
		public int DollTeamNumber { get; set; }
		public int AlchemyTeamNumber { get; set; }

		public SPECIES_TYPE Species
		{
			get { return (SPECIES_TYPE)TableNumber; }
		}

		public Heroine(int p_tableNumber)
		{
			TableNumber = p_tableNumber;
			m_ownCharacter.CPID = (byte)p_tableNumber;
		}

		public void BuildInfor()
		{
			BuildInfor(TableNumber);
		}

		/// <summary>Reads the hero's row of the hero table; the grade starts at the table's.</summary>
		public void BuildInfor(int p_tableNumber)
		{
			TableNumber = p_tableNumber;
			m_ownResHero = ResourceManager.instance.GetResHero((byte)p_tableNumber);
			if (m_ownResHero != null)
				Grade = m_ownResHero.Grade;
			SkillInfor.SetSpecies(Species);
		}

		/// <summary>The hero as the server sends it: its grade (stars) and level.</summary>
		public void SetServerData(JalmeRia.Protocol.Hero p_data)
		{
			if (p_data.HasStar)
				Grade = p_data.Star;
			if (p_data.HasLevel)
				m_heroLevel = p_data.Level;
			IsActive = true;
		}

		/// <summary>Takes the hero out of every team.</summary>
		public void AllTeamRelease()
		{
			Team = 0;
			DollTeamNumber = 0;
			AlchemyTeamNumber = 0;
		}

		/// <summary>The hero's name: its species in the player's language.</summary>
		public string Name
		{
			get { return Localization.Get(Species.ToString()); }
		}

		/// <summary>Whether the server has sent the hero as one that plays (the player's, or another player's).</summary>
		public bool IsActive { get; set; }

		/// <summary>The hero's skills in its quick slots.</summary>
		public HeroSkillInfor SkillInfor = new HeroSkillInfor();

		/// <summary>
		/// The hero's numbers again from its level, its grade and what it wears. The game's balance
		/// rules are not part of this code: plain linear rules stand in for them.
		/// </summary>
		public void UpdateAbility_FromReturn()
		{
			Ability.Grade = Grade;
			Ability.P_ATK = (10 + 2 * m_heroLevel) * Grade;
			Ability.P_DEF = (5 + m_heroLevel) * Grade;
			Ability.HP = (100 + 20 * m_heroLevel) * Grade;
			foreach (EquipmentItem item in Equip.VisualList.Values)
			{
				Ability.P_ATK += item.Ability.P_ATK;
				Ability.P_DEF += item.Ability.P_DEF;
				Ability.HP += item.Ability.HP;
			}
			Ability.Apoint = Ability.P_ATK + Ability.P_DEF + Ability.HP / 10;
		}

		/// <summary>The sprites of its symbol and of its picture.</summary>
		public string SymbolName
		{
			get { return "Symbol_" + TableNumber; }
		}

		public string ImageIconOn
		{
			get { return "HeroIcon_" + TableNumber + "_On"; }
		}

		/// <summary>Its slot in the team the player makes now (the forge's doll or alchemy team, else its team); 0 for none.</summary>
		public int GetTeam()
		{
			switch (IContents.TeamSlotType)
			{
				case TeamSlotKindof.Team_Forge_Doll:
					return DollTeamNumber;
				case TeamSlotKindof.Team_Forge_Alchemy:
					return AlchemyTeamNumber;
				default:
					return Team;
			}
		}

		/// <summary>Whether its grade is the highest (the hero star table has no row to rise from it).</summary>
		public bool IsMaxGrade
		{
			get { return ResourceManager.instance.GetResHeroStars(Grade) == null; }
		}
	}
}
