using System.Collections;
using System.Collections.Generic;

namespace IronInterface
{
	/// <summary>
	/// The stack of open windows. Each is told its place when the stack changes, and told when it is
	/// taken off; the Escape key goes to the top one.
	/// </summary>
	public static class IronLayer
	{
		private static List<Layer> s_layers = new List<Layer>();

		public static int Count
		{
			get
			{
				Purge();
				return s_layers.Count;
			}
		}

		public static Layer TopLayer
		{
			get { return Count > 0 ? s_layers[s_layers.Count - 1] : null; }
		}

		public static Layer GetLastLayer()
		{
			return TopLayer;
		}

		public static void InsertLayer(Layer p_layer)
		{
			s_layers.Remove(p_layer);
			s_layers.Add(p_layer);
			Renumber();
		}

		public static void DeleteLayer(Layer p_layer)
		{
			if (s_layers.Remove(p_layer))
			{
				p_layer.OnRemoveLayer();
				Renumber();
			}
		}

		public static void DeleteTopLayer()
		{
			Layer top = TopLayer;
			if (top != null)
				DeleteLayer(top);
		}

		/// <summary>Takes every layer off, the top one first.</summary>
		public static void AllClearLayer()
		{
			while (TopLayer != null)
			{
				Layer top = TopLayer;
				s_layers.Remove(top);
				top.OnRemoveLayer();
			}
			Renumber();
		}

		/// <summary>Tells each its place (0 on top), then the collector's listeners the new stack.</summary>
		static void Renumber()
		{
			Purge();
			for (int i = 0; i < s_layers.Count; i++)
				s_layers[i].OnChangedLayerNumber(s_layers.Count - 1 - i);
			Collector.Current.LayerMgr.Feedback(new ArrayList(s_layers));
		}

		/// <summary>A destroyed window is no longer on the stack.</summary>
		static void Purge()
		{
			s_layers.RemoveAll(layer => layer == null || (layer is UnityEngine.Object && (UnityEngine.Object)layer == null));
		}
	}
}
