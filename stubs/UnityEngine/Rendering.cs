// Stand-in for Unity's rendering types (UnityEngine is not rebuilt here): nothing is drawn; each is
// plain state that the example's `look` command shows.
namespace UnityEngine
{
	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	public class Material
	{
		public Color color = Color.white;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public string sortingLayerName = "Default";
		public int sortingOrder;
		Material mat;
		public Material material => mat ??= new Material();
		internal override void AfterClone() { if (mat != null) mat = new Material { color = mat.color }; }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class ParticleSystem : Component
	{
		public float emissionRate;
		public float startLifetime = 1;
	}

	public class ParticleEmitter : Component
	{
		public bool emit;
	}

	public class Animator : Behaviour { }

	public class AnimationClip : Object { }
}
