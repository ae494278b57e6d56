using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A part of the UI: a component that UI events and data are handed to. It knows its children
	/// by name: AddName registers the names it uses and AddGroupName the names of groups (children
	/// called Name, Name1, Name (2), ... in the order they stand), BuildName finds each among its
	/// children at any depth, and the helpers act on them by name or by object. The windows
	/// (IronObject, through IronNameHandler) and the parts inside them share all of it.
	/// </summary>
	public class IronInterpreter : MonoBehaviour
	{
		private List<string> m_pNameList = new List<string>();
		private List<string> m_pGroupNameList = new List<string>();
		private Dictionary<string, GameObject> m_pObjectList = new Dictionary<string, GameObject>();
		private Dictionary<string, List<GameObject>> m_pGroupList = new Dictionary<string, List<GameObject>>();
		private Dictionary<GameObject, Vector3> m_pScaleList = new Dictionary<GameObject, Vector3>();
		private Dictionary<UILabel, string> m_pLabelFormatList = new Dictionary<UILabel, string>();

		/// <summary>The colours of the item grades 1 to 5 in a text.</summary>
		private static readonly string[] s_gradeTextColors = { "ffffff", "4fd13b", "3d9cff", "c45cff", "ff9a2e" };

		#region Data and events
		/// <summary>
		/// IronObject declares its own OnDataFlow and OnEventProcess, hiding these: a call made
		/// through this type reaches them too.
		/// </summary>
		public virtual void OnDataFlow(UIData p_data)
		{
			IronObject handler = this as IronObject;
			if (handler != null)
				handler.OnDataFlow(p_data);
		}

		public virtual void OnEventProcess(IronUIEvent p_event)
		{
			IronObject handler = this as IronObject;
			if (handler != null)
				handler.OnEventProcess(p_event);
		}

		/// <summary>Hands the data to the parts on the named object, or on each of the group.</summary>
		protected void UpdateUIData(string p_name, UIData p_data)
		{
			List<GameObject> group;
			if (m_pGroupList.TryGetValue(p_name, out group))
			{
				foreach (GameObject member in group)
					FlowData(member, p_data);
			}
			else
			{
				FlowData(FindObject(p_name), p_data);
			}
		}

		/// <summary>Every part under this one fetches its own data again (it is handed null).</summary>
		protected void UpdateUIData()
		{
			UpdateUIData(gameObject);
		}

		protected void UpdateUIData(string p_name)
		{
			List<GameObject> group;
			if (m_pGroupList.TryGetValue(p_name, out group))
			{
				foreach (GameObject member in group)
					UpdateUIData(member);
			}
			else
			{
				UpdateUIData(FindObject(p_name));
			}
		}

		protected void UpdateUIData(GameObject p_obj)
		{
			if (p_obj == null)
				return;
			foreach (IronInterpreter part in p_obj.GetComponentsInChildren<IronInterpreter>(true))
				if (part != this)
					part.OnDataFlow(null);
		}

		static void FlowData(GameObject p_obj, UIData p_data)
		{
			if (p_obj == null)
				return;
			foreach (IronInterpreter part in p_obj.GetComponents<IronInterpreter>())
				part.OnDataFlow(p_data);
		}
		#endregion

		#region Names
		protected void AddName(string p_name)
		{
			if (!m_pNameList.Contains(p_name))
				m_pNameList.Add(p_name);
		}

		protected void AddGroupName(string p_name)
		{
			if (!m_pGroupNameList.Contains(p_name))
				m_pGroupNameList.Add(p_name);
		}

		protected void BuildName()
		{
			m_pObjectList.Clear();
			m_pGroupList.Clear();
			foreach (string name in m_pNameList)
			{
				Transform found = FindChildByName(transform, name);
				if (found != null)
					m_pObjectList[name] = found.gameObject;
				else
					Debug.LogError("not found a child. " + name + " in " + gameObject.name);
			}
			foreach (string name in m_pGroupNameList)
			{
				List<GameObject> group = new List<GameObject>();
				CollectGroup(transform, new Regex("^" + Regex.Escape(name) + @"( ?\(?[0-9]+\)?)?$"), group);
				m_pGroupList[name] = group;
			}
		}

		static Transform FindChildByName(Transform p_parent, string p_name)
		{
			foreach (Transform child in p_parent)
			{
				if (child.name == p_name)
					return child;
				Transform found = FindChildByName(child, p_name);
				if (found != null)
					return found;
			}
			return null;
		}

		static void CollectGroup(Transform p_parent, Regex p_member, List<GameObject> p_group)
		{
			foreach (Transform child in p_parent)
			{
				if (p_member.IsMatch(child.name))
					p_group.Add(child.gameObject);
				else
					CollectGroup(child, p_member, p_group);
			}
		}

		public GameObject FindObject(string p_name)
		{
			GameObject found;
			return p_name != null && m_pObjectList.TryGetValue(p_name, out found) ? found : null;
		}

		public T GetObjectComponent<T>(string p_name)
		{
			return GetObjectComponent<T>(FindObject(p_name));
		}

		protected static T GetObjectComponent<T>(GameObject p_obj)
		{
			return p_obj != null ? p_obj.GetComponent<T>() : default(T);
		}

		protected int GetGroupCount(string p_name)
		{
			List<GameObject> group;
			return m_pGroupList.TryGetValue(p_name, out group) ? group.Count : 0;
		}

		/// <summary>The part on the group's member at that place, or null.</summary>
		protected IronInterpreter GetGroupOrderObject(string p_name, int p_order)
		{
			List<GameObject> group;
			if (!m_pGroupList.TryGetValue(p_name, out group) || p_order < 0 || p_order >= group.Count || group[p_order] == null)
				return null;
			return group[p_order].GetComponent<IronInterpreter>();
		}
		#endregion

		#region Showing and hiding
		/// <summary>Showing turns the object on and hiding turns it off (its scripts stop with it).</summary>
		public virtual void Show()
		{
			Show(gameObject);
		}

		public virtual void Hide()
		{
			Hide(gameObject);
		}

		public virtual bool IsShow()
		{
			return IsShow(gameObject);
		}

		public void Show(string p_name)
		{
			Show(FindObject(p_name));
		}

		public void Hide(string p_name)
		{
			Hide(FindObject(p_name));
		}

		public bool IsShow(string p_name)
		{
			return IsShow(FindObject(p_name));
		}

		public void Show(GameObject p_obj)
		{
			if (p_obj != null)
				p_obj.SetActive(true);
		}

		public void Hide(GameObject p_obj)
		{
			if (p_obj != null)
				p_obj.SetActive(false);
		}

		public bool IsShow(GameObject p_obj)
		{
			return p_obj != null && p_obj.activeSelf;
		}

		/// <summary>Hiding by scale keeps the object running: HideScale shrinks it to nothing and
		/// ShowScale gives it back the scale it had.</summary>
		public void ShowScale()
		{
			ShowScale(gameObject);
		}

		public void HideScale()
		{
			HideScale(gameObject);
		}

		public void ShowScale(string p_name)
		{
			ShowScale(FindObject(p_name));
		}

		public void HideScale(string p_name)
		{
			HideScale(FindObject(p_name));
		}

		public void ShowScale(GameObject p_obj)
		{
			if (p_obj == null)
				return;
			Vector3 scale;
			if (m_pScaleList.TryGetValue(p_obj, out scale))
				m_pScaleList.Remove(p_obj);
			else if (p_obj.transform.localScale == Vector3.zero)
				scale = Vector3.one;
			else
				return;
			p_obj.transform.localScale = scale;
		}

		public void HideScale(GameObject p_obj)
		{
			if (p_obj == null || p_obj.transform.localScale == Vector3.zero)
				return;
			m_pScaleList[p_obj] = p_obj.transform.localScale;
			p_obj.transform.localScale = Vector3.zero;
		}
		#endregion

		#region Labels, sprites, textures and controls
		protected void ChangedLabelText(string p_name, string p_text)
		{
			ChangedLabelText(FindObject(p_name), p_text);
		}

		protected void ChangedLabelText(GameObject p_obj, string p_text)
		{
			UILabel label = GetObjectComponent<UILabel>(p_obj);
			if (label != null)
				label.text = p_text;
		}

		/// <summary>The text of the localization table under that number, filled with the values.</summary>
		protected void ChangedLabelText(string p_name, int p_textNumber, params object[] p_values)
		{
			ChangedLabelText(p_name, string.Format(Localization.Get(p_textNumber.ToString()), p_values));
		}

		/// <summary>
		/// The label's own text (as the view gives it: a key of the localization table or a
		/// pattern) is its pattern: its localized text, filled with the values.
		/// </summary>
		protected void ChangedLocalizationLabel(string p_name, params object[] p_values)
		{
			ChangedLocalizationLabel(FindObject(p_name), p_values);
		}

		protected void ChangedLocalizationLabel(GameObject p_obj, params object[] p_values)
		{
			UILabel label = GetObjectComponent<UILabel>(p_obj);
			if (label == null)
				return;
			string pattern;
			if (!m_pLabelFormatList.TryGetValue(label, out pattern))
			{
				pattern = label.text;
				m_pLabelFormatList[label] = pattern;
			}
			label.text = string.Format(Localization.Get(pattern), p_values);
		}

		protected void ChangedLabelColor(string p_name, Color p_color)
		{
			ChangedLabelColor(FindObject(p_name), p_color);
		}

		protected void ChangedLabelColor(GameObject p_obj, Color p_color)
		{
			UILabel label = GetObjectComponent<UILabel>(p_obj);
			if (label != null)
				label.color = p_color;
		}

		protected void ChangedLabelOutLineColor(string p_name, Color p_color)
		{
			UILabel label = GetObjectComponent<UILabel>(p_name);
			if (label != null)
				label.effectColor = p_color;
		}

		protected void ChangedSpriteImage(string p_name, string p_spriteName)
		{
			ChangedSpriteImage(FindObject(p_name), p_spriteName);
		}

		protected void ChangedSpriteImage(GameObject p_obj, string p_spriteName)
		{
			UISprite sprite = GetObjectComponent<UISprite>(p_obj);
			if (sprite != null)
				sprite.spriteName = p_spriteName;
		}

		protected void ChangedSpriteColor(string p_name, Color p_color)
		{
			ChangedSpriteColor(FindObject(p_name), p_color);
		}

		protected void ChangedSpriteColor(GameObject p_obj, Color p_color)
		{
			UISprite sprite = GetObjectComponent<UISprite>(p_obj);
			if (sprite != null)
				sprite.color = p_color;
		}

		protected void ChangedTextureImage(string p_name, TextureType p_type, string p_textureName)
		{
			ChangedTextureImage(FindObject(p_name), p_type, p_textureName);
		}

		protected void ChangedTextureImage(GameObject p_obj, TextureType p_type, string p_textureName)
		{
			UITexture texture = GetObjectComponent<UITexture>(p_obj);
			if (texture != null)
				texture.mainTexture = MonoSingletonWithCreate<TextureManager>.Instance.GetTexture(p_type, p_textureName);
		}

		protected void ChangedTextureImageSize(GameObject p_obj, int p_width, int p_height)
		{
			UITexture texture = GetObjectComponent<UITexture>(p_obj);
			if (texture != null)
			{
				texture.width = p_width;
				texture.height = p_height;
			}
		}

		/// <summary>The texture takes its picture's own size.</summary>
		protected void TextureImageSnap(GameObject p_obj)
		{
			UITexture texture = GetObjectComponent<UITexture>(p_obj);
			if (texture != null)
				texture.MakePixelPerfect();
		}

		protected void ChangedProgressBar(string p_name, float p_value)
		{
			ChangedProgressBar(FindObject(p_name), p_value);
		}

		protected void ChangedProgressBar(GameObject p_obj, float p_value)
		{
			UIProgressBar bar = GetObjectComponent<UIProgressBar>(p_obj);
			if (bar != null)
				bar.value = p_value;
		}

		protected void ChangedToggle(string p_name, bool p_value)
		{
			UIToggle toggle = GetObjectComponent<UIToggle>(p_name);
			if (toggle != null)
				toggle.value = p_value;
		}

		/// <summary>Without its collider on, an object takes no touches.</summary>
		protected void ChangedBoxCollider(GameObject p_obj, bool p_enable)
		{
			BoxCollider box = GetObjectComponent<BoxCollider>(p_obj);
			if (box != null)
				box.enabled = p_enable;
		}

		protected void ChangedButtonEable(string p_name, bool p_enable)
		{
			UIButton button = GetObjectComponent<UIButton>(p_name);
			if (button != null)
				button.isEnabled = p_enable;
		}
		#endregion

		#region Tweens
		/// <summary>The tween of that kind on the object plays again from its start, forward or
		/// (reverse) back.</summary>
		protected void ResetTween<T>(GameObject p_obj, bool p_isReverse = false) where T : UITweener
		{
			T tween = GetObjectComponent<T>(p_obj);
			if (tween != null)
				Replay(tween, !p_isReverse);
		}

		protected void SetTweenFactor<T>(GameObject p_obj, float p_factor) where T : UITweener
		{
			T tween = GetObjectComponent<T>(p_obj);
			if (tween != null)
			{
				tween.tweenFactor = p_factor;
				tween.Sample(tween.tweenFactor, false);
			}
		}

		protected void ResetTweenScale(string p_name)
		{
			ResetTween<TweenScale>(FindObject(p_name));
		}

		protected void ResetTweenColor(string p_name)
		{
			ResetTween<TweenColor>(FindObject(p_name));
		}

		protected void ResetTweenRotation(string p_name)
		{
			ResetTween<TweenRotation>(FindObject(p_name));
		}

		protected void ResetTweenPosition(string p_name)
		{
			ResetTweenPosition(FindObject(p_name));
		}

		protected void ResetTweenPosition(GameObject p_obj)
		{
			ResetTween<TweenPosition>(p_obj);
		}

		/// <summary>Every tween on the named object plays again from its start.</summary>
		protected void AllResetTween(string p_name)
		{
			GameObject found = FindObject(p_name);
			if (found != null)
				foreach (UITweener tween in found.GetComponents<UITweener>())
					Replay(tween, true);
		}

		/// <summary>Every tween on the object and under it plays again from its start.</summary>
		protected void AllTweenReset_InChildrens(string p_name)
		{
			AllTweenReset_InChildrens(FindObject(p_name));
		}

		protected void AllTweenReset_InChildrens(GameObject p_obj)
		{
			if (p_obj != null)
				foreach (UITweener tween in p_obj.GetComponentsInChildren<UITweener>(true))
					Replay(tween, true);
		}

		protected void ShowAndResetTween(GameObject p_obj)
		{
			Show(p_obj);
			AllTweenReset_InChildrens(p_obj);
		}

		/// <summary>Every tween on the named object plays back from where it is.</summary>
		protected void TweenReverse(string p_name)
		{
			GameObject found = FindObject(p_name);
			if (found != null)
				foreach (UITweener tween in found.GetComponents<UITweener>())
					tween.PlayReverse();
		}

		static void Replay(UITweener p_tween, bool p_isForward)
		{
			p_tween.Play(p_isForward);
			p_tween.ResetToBeginning();
		}
		#endregion

		#region Numbers and names
		/// <summary>A number with its thousands marked: 1234567 is "1,234,567".</summary>
		protected string Numbering(int p_value)
		{
			return p_value.ToString("#,0", CultureInfo.InvariantCulture);
		}

		/// <summary>The text in its grade's colour (grades 1 to 5; others as they are).</summary>
		protected string WrapingGradeTextColor(string p_text, int p_grade)
		{
			if (p_grade < 1 || p_grade > s_gradeTextColors.Length)
				return p_text;
			return "[" + s_gradeTextColors[p_grade - 1] + "]" + p_text + "[-]";
		}

		/// <summary>The sprite of a grade's frame.</summary>
		protected string GetRankFrameName(byte p_grade)
		{
			return "0429_rank_" + p_grade;
		}

		/// <summary>The frame of the item's grade, by its number in the item table.</summary>
		protected string GetRankFrameName_FromIPID(int p_itemNumber)
		{
			ResItem row = ResourceManager.instance.GetResItem(p_itemNumber);
			return GetRankFrameName(row == null ? (byte)0 : (byte)row.Grade);
		}

		/// <summary>The first so many stars of the grid show, the others are hidden.</summary>
		protected void GridShowStars(GameObject p_grid, int p_count)
		{
			if (p_grid == null)
				return;
			for (int i = 0; i < p_grid.transform.childCount; i++)
				p_grid.transform.GetChild(i).gameObject.SetActive(i < p_count);
			UIGrid grid = p_grid.GetComponent<UIGrid>();
			if (grid != null)
				grid.Reposition();
		}

		protected bool IsTwoHand(ITEM_EQUIP_SLOT p_slot)
		{
			return p_slot.ToString().StartsWith("TWOHAND_");
		}

		/// <summary>The portrait sprite of a hero, by its number (its species).</summary>
		protected string GetHeroineImage_FromHeroID(int p_heroID)
		{
			return "portrait_" + ((SPECIES_TYPE)p_heroID).ToString().ToLower();
		}
		#endregion
	}
}
