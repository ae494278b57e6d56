/*
 * Builds an NPC's visual from one prefab stored under the part name "Body". SetEquipment resolves
 * the prefab path from the status table's resource entry, and LoadAndAttach loads it either
 * synchronously or through AsyncLoadManager, whose callback instantiates a copy. The first loaded
 * object goes through InitBone, which moves its non-rendering children into a new "Root" under the
 * unit. It is then attached as skinned or meshed parts, depending on whether it has a
 * SkinnedMeshRenderer. IsAsync, HasBone and ReqAsyncDic carry the load state between these calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

using Classification;

/// <summary>
/// NPC Skin
/// </summary>
public class NPCUnitSkin : CharUnitSkin
{
	/// <summary>
	/// Set from InitSkin and cleared after the first async request, so only one load per InitSkin
	/// goes through AsyncLoadManager.
	/// </summary>
	private bool IsAsync = false;
	private const string DefaultPartName = "Body";
	/// <summary>
	/// Becomes true once InitBone returns a part; after that, SetPart skips bone setup.
	/// </summary>
	private bool HasBone = false;

	/// <summary>
	/// Maps a part name to the prefab path of a still-pending async request, so a superseded
	/// request can be cancelled.
	/// </summary>
	private Dictionary<string,string> ReqAsyncDic = new Dictionary<string, string>();
	
	public NPCUnitSkin()
	{
		
	}
	
	public override void InitSkin(GameUnit unit, bool _async)
	{
		IsAsync = _async;
		base.InitSkin(unit, _async);
	}
	
	public override void DestroySkin(GameUnit unit)
	{
		base.DestroySkin(unit);
		
		// Async loads registered for this skin are removed from the manager, if the manager still
		// exists.
		if ( MonoSingletonWithCreateDontDestory<AsyncLoadManager>.IsValid() )
			MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.RemoveLoadAsync( this );
	}
	
	public override bool SetEquipment(GameUnit unit)
	{
		// The NPC-specific attach runs before the base equipment step, and its result is what the
		// caller receives.
		bool ret = SetEquipment(unit, 0);
		base.SetEquipment(unit);

		return ret;		
	}
	
	protected bool SetEquipment(GameUnit unit, int code)
	{
		NPCStatus stat = unit.Status as NPCStatus;
		if (stat == null) return false;
		
		ResLobbyNpc mob_table = stat.TableInfo;
		if (mob_table == null) return false;

		// An existing Body part counts as success, so repeated calls do not load again.
		if ( GetPart( DefaultPartName ) != null )
		{
			return true;
		}
		
		ResResource res_info = ResourceManager.instance.GetResResource(mob_table.Resource);
		if ( res_info == null ) return false;
		
		// The resource path and name are joined here; LoadAndAttach later splits the combined
		// string, with ".prefab" appended, back into directory and file name.
		string prefab = Path.Combine(res_info.Path, res_info.Name);
		
		if (string.IsNullOrEmpty(prefab))
			return false;
		
		// Add. 현재는 프리팹은 무조건 '스킨이다'
		return LoadAndAttach(unit, prefab + ".prefab");
	}
	
	protected bool LoadAndAttach(GameUnit unit, string prefab)
	{
		string path = System.IO.Path.GetDirectoryName( prefab );
		string file_name = System.IO.Path.GetFileName( prefab );

		if ( IsAsync == true )
		{
			// A pending request for Body is cancelled and forgotten before a new one is made, so
			// ReqAsyncDic.Add never meets a duplicate key.
			if ( ReqAsyncDic.ContainsKey( DefaultPartName ) )
			{
				MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.RemoveLoadAsync( path, ReqAsyncDic[ DefaultPartName ], this );
				ReqAsyncDic.Remove( DefaultPartName );
			}
			// unit and prefab are passed as extra arguments and come back as ps[0] and ps[1] in
			// OnCompletedAsyncLoad.
			MonoSingletonWithCreateDontDestory<AsyncLoadManager>.Instance.ReqLoadAsync( path, file_name, typeof(GameObject), this, OnCompletedAsyncLoad, unit, prefab );
			ReqAsyncDic.Add( DefaultPartName, prefab );
			IsAsync = false;
		}
		else
		{
			GameObject part_obj = ResManager.LoadAndInstantiate(path, file_name, true);
			SetPart(unit, part_obj, prefab);
		}
		
		// True means the load was started or done, not that a part was attached.
		return true;
	}
	
	protected void OnCompletedAsyncLoad(UnityEngine.Object go, params object[] ps)
	{
		// If a Body part already exists, the loaded asset is not instantiated; either way, the
		// pending entry is cleared.
		if ( GetPart( DefaultPartName ) == null )
		{
			GameUnit unit = (GameUnit)ps[0];
			string prefab = (string)ps[1];
			GameObject copy_prefab = UnityEngine.Object.Instantiate( go ) as GameObject;
			SetPart(unit, copy_prefab, prefab, true);
		}
		ReqAsyncDic.Remove( DefaultPartName );
	}
	
	protected void SetPart(GameUnit unit, GameObject part, string prefab, bool _async=false)
	{
		// 본이 아직 Root 로만 붙어있을 경우 본을 생성 / 기본 파츠를 스킨 채로 붙임 / 펌웨어 파츠는 스킨을 벗기고 메시만 붙임
		if (!HasBone)
		{
			// InitBone returns null only for a null part; HasBone then stays false, so a later
			// load goes through bone setup again.
			part = InitBone(unit, part, prefab, false);
			if ( part != null )
			{
				HasBone = true;
				if (part.GetComponentInChildren<SkinnedMeshRenderer>() != null)
					LoadAndAttachSkinned(unit, part, prefab, _async);
				else
					LoadAndAttachMeshed(unit, part, prefab, _async);
			}
		}
		else if(!HasPart(prefab))
		{
			LoadAndAttachSkinned(unit, part, prefab, _async);
		}
	}
	
	protected GameObject InitBone(GameUnit unit, GameObject part, string prefab, bool _async=false)
	{
		if (part == null)
		{
			
			Debug.LogError(string.Format("not found skinned part's prefab. path : {0}", prefab));
			return null;
		}
		
		GameObject root = new GameObject("Root");
		Transform part_t = part.transform;
		// Children are walked from the last index down, because moving one under root removes it
		// from part and would shift later indices in a forward loop. Children with no Renderer
		// anywhere below them are treated as bones.
		for (int i = part.transform.childCount-1; i >= 0; --i)
		{
			Transform child = part_t.GetChild(i);
			if(child.GetComponentInChildren<Renderer>() == false)
				child.parent = root.transform;
		}
		
		GameUtility.AddChild(root, unit.gameObject); 
		// Root takes the part's scale so the bones keep their size after leaving the part.
		root.transform.localScale = part.transform.localScale;
		// 본 완료
		SetComponents(unit, root, part);
		return part;
	}
	
	protected bool LoadAndAttachSkinned(GameUnit unit, GameObject part, string prefab, bool _async = false)
	{
		if (part == null)
		{
			Debug.LogError(string.Format("not found skinned part's prefab. path : {0}", prefab));
			return false;
		}
		
		// On a successful clone, the old Body entry is replaced and the source object destroyed:
		// with GameObject.Destroy for an async copy made by Instantiate, or with
		// ResManager.Destroy for one from ResManager.LoadAndInstantiate.
		List<GameObject> clone_parts = AttachSkinnedPart(unit, part, DefaultPartName, true, true);
		if (clone_parts != null)
		{
			RemovePart( DefaultPartName );
			AddPart(DefaultPartName, clone_parts, prefab);
			
			if (_async)
				GameObject.Destroy(part);
			else
				ResManager.Destroy(part);
			
			part = null;
			
			return true;
		}
		return false;
	}
	
	// 펌웨어 유닛 파츠 처리 (스킨 X / 메시만)
	protected bool LoadAndAttachMeshed(GameUnit unit, GameObject part, string prefab, bool _async = false)
	{
		if (part == null)
		{
			Debug.LogError(string.Format("not found meshed part's prefab. path : {0}", prefab));
			return false;
		}
		
		List<GameObject> clone_parts = new List<GameObject>();
		// Each child is attached as a meshed part under its own name and collected into the Body
		// entry; the source object is destroyed afterwards.
		for (int i = part.transform.childCount - 1; i >= 0; --i)
		{
			Transform child = part.transform.GetChild(i);
			if (child != null)
			{
				// 아직 파츠 시스템이 정해지지 않았기 때문에, 파츠 오브젝트 이름으로 하드코딩 처리
				AttachMeshedPart(unit, child.gameObject, child.name, string.Empty, false);
				clone_parts.Add(child.gameObject);
			}
		}
		DestroyObject(part, !_async);
		RemovePart( DefaultPartName );
		AddPart(DefaultPartName, clone_parts, prefab);
		
		return true;
	}
	
	public float GetHeight()
	{
		float largestHeight = 0f;
		// Skinned renderers use their shared mesh's local bounds, and mesh renderers their world
		// bounds. The largest y size wins, and no renderers gives 0.
		foreach (Renderer r in Rendereres)
		{			
			if (r as SkinnedMeshRenderer != null)
				largestHeight = Mathf.Max (largestHeight, (r as SkinnedMeshRenderer).sharedMesh.bounds.size.y);
			if (r as MeshRenderer != null)
				largestHeight = Mathf.Max (largestHeight, (r as MeshRenderer).bounds.size.y);
		}
		return largestHeight;
	}
}
