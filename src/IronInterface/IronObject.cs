/*
 * Base UI handler that keeps its handler type and, in Awake, registers itself with
 * Collector.Current under that type. Registration uses auto indexing or, by default, the public
 * HandlerIndex. Event, data and layer callbacks are empty virtual hooks for subclasses.
 */
using UnityEngine;

namespace IronInterface
{
	public class IronObject : IronNameHandler, IronHandler, Layer
	{
		/// <summary>
		/// Registration index used unless auto indexing is on; it defaults to 0.
		/// </summary>
		public int HandlerIndex = default(int);
		
		private bool m_bAutoIndexing = false;
		
		private HandlerType 	m_enumHandlerType = HandlerType.INVALID;
		
		public IronObject(HandlerType p_type)
		{
			m_enumHandlerType = p_type;
		}
		
		public HandlerType HandlerType
		{
			get { return m_enumHandlerType; }
		}
		
		/// <summary>
		/// Takes effect only if called before SetRegister reads the flag, which Awake does.
		/// </summary>
		protected void SetAutoIndexing()
		{
			m_bAutoIndexing = true;
		}
		
		#region Impl IronHandler
		public HandlerType GetHandlerCode()
		{
			return m_enumHandlerType;
		}
		#endregion
		

		#region Impl Layer
		public virtual void OnChangedLayerNumber(int p_number)
		{

		}
		
		public virtual void EscapeKeyDown()
		{
			
		}
		public virtual void OnRemoveLayer()
		{
			
		}
		#endregion
		

		protected virtual void Awake()
		{
			SetRegister();
		}
		
		public void SetRegister()
		{
			if( m_bAutoIndexing == true ) {
				Collector.Current.AddHandler(m_enumHandlerType, this);
			} else {
				Collector.Current.AddHandler(m_enumHandlerType, this, HandlerIndex);
			}
		}
		
		public virtual void OnEventProcess(IronUIEvent p_objEvent)
		{
				
		}

		public virtual void OnDataFlow(UIData p_data)
		{
				
		}
	}
}
