/*
 * Declares option enums and callback shapes for combining meshes and textures: which objects to
 * combine, where output goes, renderer kind, lightmap UV2 handling, packing algorithm, and log and
 * validation levels. The two output-option enums list their members in different orders, so their
 * integer values do not match. For example, bakeIntoPrefab is 0 in MB_OutputOptions but 2 in
 * MB2_OutputOptions.
 */
using UnityEngine;

namespace DigitalOpus.MB.Core
{
	public enum MB_ObjsToCombineTypes
	{
		prefabOnly,
		sceneObjOnly,
		dontCare,
	}

	public enum MB_OutputOptions
	{
		bakeIntoPrefab,
		bakeMeshsInPlace,
		bakeTextureAtlasesOnly,
		bakeIntoSceneObject,
	}

	public enum MB_RenderType
	{
		meshRenderer,
		skinnedMeshRenderer,
	}

	public enum MB2_OutputOptions
	{
		bakeIntoSceneObject,
		bakeMeshAssetsInPlace,
		bakeIntoPrefab,
	}

	public enum MB2_LightmapOptions
	{
		preserve_current_lightmapping,
		ignore_UV2,
		copy_UV2_unchanged,
		generate_new_UV2_layout,
		copy_UV2_unchanged_to_separate_rects,
	}

	public enum MB2_PackingAlgorithmEnum
	{
		UnitysPackTextures,
		MeshBakerTexturePacker,
		MeshBakerTexturePacker_Fast,
	}

	/// <summary>
	/// Values rise with detail, from none = 0 to trace = 5.
	/// </summary>
	public enum MB2_LogLevel
	{
		none,
		error,
		warn,
		info,
		debug,
		trace,
	}

	public enum MB2_ValidationLevel
	{
		none,
		quick,
		robust,
	}

	public delegate void ProgressUpdateDelegate(string msg, float progress);

	/// <summary>
	/// Per-shader hooks: a shader-name test, a setup call before tinting a texture property, a
	/// per-pixel color blend, comparison and copying of non-texture properties, and a fallback
	/// color when a material has no texture.
	/// </summary>
	public interface TextureBlender
	{
		bool DoesShaderNameMatch(string shaderName);
		void OnBeforeTintTexture(Material sourceMat, string shaderTexturePropertyName);
		Color OnBlendTexturePixel(string shaderPropertyName, Color pixelColor);
		bool NonTexturePropertiesAreEqual(Material a, Material b);
		void SetNonTexturePropertyValuesOnResultMaterial(Material resultMaterial);
		Color GetColorIfNoTexture(Material m, ShaderTextureProperty texPropertyName);
	}
}
