// Stand-in for Mesh Baker's ShaderTextureProperty: the texture property of a shader that a
// texture blender is asked about. Nothing is baked.
namespace DigitalOpus.MB.Core
{
	public class ShaderTextureProperty
	{
	}
}
