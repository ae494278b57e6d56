using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The tag over the head of a lobby or battle character (an NPC, another player, a hero of a PvP
	/// team, the player's own): its name, and for an NPC the speech balloon it may show. It
	/// follows its character on the screen and keeps its distance to the camera, by which the tags
	/// that sort are drawn (the nearer above); when its character is gone it goes back to its pool.
	/// </summary>
	public class IronID : MonoBehaviour
	{
		public enum IDType
		{
			Npc,
			Opc,
			PvpTeam,
			My
		}

		private const string NameLabel = "Name";
		private const string Balloon = "Balloon";
		private const string SpeechLabel = "Speech";

		/// <summary>The order it was handed out in (LobbyPrefabManager).</summary>
		public int Count;
		public float DistToCamera;
		public bool IsSort;
		public float HeadHeight = 2f;

		private GameObject m_pTarget = null;
		private IDType m_eType = IDType.Npc;
		private string m_strName = string.Empty;
		private float m_fSpeechTime = 0f;

		public void SetGameObject(GameObject p_target, IDType p_type, string p_name)
		{
			m_pTarget = p_target;
			m_eType = p_type;
			m_strName = p_name;
			m_fSpeechTime = 0f;
			ShowBalloon(false);
			UpdateValue();
			UpdatePosition();
		}

		/// <summary>A hero of a PvP team shows its order in the team.</summary>
		public void SetGameObject(GameObject p_target, IDType p_type, int p_order)
		{
			SetGameObject(p_target, p_type, p_order.ToString());
		}

		/// <summary>Shows its name again: the player's own tag shows the account's nickname.</summary>
		public void UpdateValue()
		{
			if (m_eType == IDType.My)
				m_strName = IContents.Account.NickName;
			SetLabel(NameLabel, m_strName);
		}

		/// <summary>Whether a balloon over it would be seen: its character is on and in front of the camera.</summary>
		public bool ShowCanSpeechBalloon()
		{
			if (m_pTarget == null || !m_pTarget.activeInHierarchy)
				return false;
			Camera camera = Camera.main;
			return camera == null || camera.WorldToScreenPoint(m_pTarget.transform.position).z > 0f;
		}

		public bool GetNPC_NowSpeeching()
		{
			return m_fSpeechTime > 0f;
		}

		public IDType GetMyType()
		{
			return m_eType;
		}

		/// <summary>The name it shows.</summary>
		public string GetMyName()
		{
			return m_strName;
		}

		/// <summary>How far its character is from the player's own (from the camera when there is none).</summary>
		public float GetDistance()
		{
			GameUnit avatar = GameUnitManager.Instance.Avatar;
			if (avatar == null || m_pTarget == null)
				return DistToCamera;
			return Vector3.Distance(avatar.transform.position, m_pTarget.transform.position);
		}

		/// <summary>The balloon shows who says the line of that number, for so many seconds.</summary>
		public void SetNPC_Speech(string p_name, int p_stringID, float p_time)
		{
			SetLabel(SpeechLabel, p_name + ": " + Localization.Get(p_stringID.ToString()));
			m_fSpeechTime = p_time;
			ShowBalloon(p_time > 0f);
		}

		void Update()
		{
			if (m_pTarget == null)
			{
				LobbyPrefabManager.Instance.ReleaseObject(gameObject);
				return;
			}
			if (m_fSpeechTime > 0f)
			{
				m_fSpeechTime -= Time.deltaTime;
				if (m_fSpeechTime <= 0f)
					ShowBalloon(false);
			}
			UpdatePosition();
			if (IsSort)
			{
				UIPanel panel = GetComponent<UIPanel>();
				if (panel != null)
					panel.depth = LobbyPrefabManager.Instance.GetDepth(this);
			}
		}

		/// <summary>Over its character's head on the screen (the screen's centre is 0, 0).</summary>
		void UpdatePosition()
		{
			Camera camera = Camera.main;
			if (m_pTarget == null || camera == null)
				return;
			Vector3 head = m_pTarget.transform.position + Vector3.up * HeadHeight;
			DistToCamera = Vector3.Distance(camera.transform.position, head);
			Vector3 pos = camera.WorldToScreenPoint(head);
			transform.localPosition = new Vector3(pos.x - Screen.width * 0.5f, pos.y - Screen.height * 0.5f, 0f);
		}

		void ShowBalloon(bool p_show)
		{
			Transform balloon = transform.Find(Balloon);
			if (balloon != null)
				balloon.gameObject.SetActive(p_show);
		}

		void SetLabel(string p_name, string p_text)
		{
			Transform found = transform.Find(p_name);
			if (found == null)
				found = transform.Find(Balloon + "/" + p_name);
			UILabel label = found != null ? found.GetComponent<UILabel>() : null;
			if (label != null)
				label.text = p_text;
		}
	}
}
