using UnityEngine;
using System.Collections;
using System.Collections.Generic;

namespace IronInterface
{
	/// <summary>
	/// Puts rows with a higher local Y first, so index 0 ends up as the top row. Anything that is
	/// not a GameObject compares as equal.
	/// </summary>
	public class DragObjectSortor : IComparer
	{
		public int Compare(object x, object y)
		{
			GameObject o1 = x as GameObject;
			GameObject o2 = y as GameObject;
			
			if( o1 != null && o2 != null  )
			{
				Vector3 v = o1.transform.localPosition;

				if( v.y > o2.transform.localPosition.y)
					return -1;
				if( v.y < o2.transform.localPosition.y)
					return 1;
			}
			
			return 0;				
		}
	}


	/// <summary>
	/// Recycles a fixed set of row objects. The rows form a circular list between the top and
	/// bottom indices. Each time the panel moves by a whole row height, the row at one end moves to
	/// the other end and UpdateChangedData refills it.
	/// </summary>
	public class IronScrollReuse<T> : UnityEngine.MonoBehaviour
	{
		public UIScrollView m_pDragPanel; // 대상 : ScrollView
		
		// 스크롤 현재위치 순서
		private int			m_iCurrentIndex = 0;	// 스크롤 칸 단위 카운팅
		
		// Circular List Top and Bottom index
		private int			m_iTopIndex = default(int);
		private int			m_iBottomIndex = default(int);
		
		// 기준점
		private Vector3		m_pV3CurrentOrder = Vector3.zero;
		
		private int			m_iMaxLineCount = 0;
		private float		m_fItemHeightLine = 0.0f;
		
		
		/// <summary>
		/// Reuseable drag scroll list.
		/// </summary>
		protected System.Collections.ArrayList m_pTransformList = new System.Collections.ArrayList();
		
		
		public IronScrollReuse(float p_lineheight) 
		{
			m_fItemHeightLine = p_lineheight;
		}
		
		
		
		protected void SetHSize(int p_value)
		{
			m_fItemHeightLine = p_value;
		}
		
		
		
		private void Awake()
		{
			
			// With no drag panel nothing is collected, and the sort below runs on an empty list.
			if( m_pDragPanel != null ) {
				m_pV3CurrentOrder = m_pDragPanel.transform.localPosition;
				
				// 대상 List 추출
				Component[] objList = GetComponentsInChildren<Component>();
				foreach( Component o in objList ) {
					// Only exact matches of T are collected; subclasses of T are not.
					if( o.GetType() == typeof(T) ) // 해당 자식액체중
					{
						m_pTransformList.Add( o.gameObject );
						
						// Counts rows. It is decremented after the loop so it ends on the last
						// index, e.g. 5 rows give 4.
						m_iBottomIndex++;
					}
				}
				
				// 정렬된 순서로 갱신하기 대상 index 저장
				m_iBottomIndex--;			
			}		
			
			// 찾은 목록들을 Y 값 역순 정렬
			m_pTransformList.Sort(new DragObjectSortor());							
		}
		
		
		
		public void ResetList()
		{
			m_iCurrentIndex = 0;
			
			// 스크롤 전체를 새로그리기 시작
			m_iTopIndex = 0;
			// With an empty list the bottom index becomes -1.
			m_iBottomIndex = m_pTransformList.Count - 1;
		}
		
		
		
		
		/// <summary>
		/// Scrolling back: the bottom row moves one row height above the top row and becomes the
		/// new top. This repeats until the current index reaches p_dest or zero. The other guards
		/// are checked only once, before the loop.
		/// </summary>
		private void ByUp(int p_dest) 
		{
			// 미만이면 역줄 그리기
			if( m_iCurrentIndex <= p_dest )
				return;
				
			if( m_pTransformList.Count > m_iTopIndex && 
			    m_pTransformList.Count > m_iBottomIndex && 
			    m_iCurrentIndex > 0 ) {
				
				do 
				{
					// 윗쪽 기준의 Y 좌표 값
					GameObject pTopItem = m_pTransformList[m_iTopIndex] as GameObject;
					GameObject pBottomItem = m_pTransformList[m_iBottomIndex] as GameObject;
					
					Vector3 v3TopPosition = pTopItem.transform.localPosition;				
					Vector3 v3BottomPosition = pBottomItem.transform.localPosition;
					
					// 위치 변경
					v3BottomPosition.y = v3TopPosition.y + m_fItemHeightLine;
					
					Debug.Log("<color=red>ByUp(" + m_iCurrentIndex + ") : " + pBottomItem.transform.localPosition + " > " + v3BottomPosition + "</color>",
			          GameLogType.Annihilate);
					
					// 실제 위치 이동
					pBottomItem.transform.localPosition = v3BottomPosition;
					
					// 인덱스 갱신
					m_iTopIndex = m_iBottomIndex;
					m_iBottomIndex = GetPrevIndex(m_iBottomIndex);
					
					// After the decrement, the moved row is the first visible line, so it is
					// refilled with that line number.
					m_iCurrentIndex--;	
					
					// 위치 변경 내용값 갱신
					UpdateChangedData(m_iCurrentIndex, pBottomItem);
				} 
				while ( p_dest != m_iCurrentIndex && m_iCurrentIndex > 0 );
			}
		}
		
		
		
		/// <summary>
		/// Scrolling forward: the top row moves one row height below the bottom row. This is
		/// refused once the window would pass m_iMaxLineCount. With 6 rows and 20 lines, a move
		/// starting at index 14 is refused, because 14 + 6 is not below 20.
		/// </summary>
		private void ByDown(int p_dest) 
		{
			// 이상이면 정줄 그리기
			if( m_iCurrentIndex >= p_dest )
				return;
			
			if( m_pTransformList.Count > m_iTopIndex && 
			   m_pTransformList.Count > m_iBottomIndex && 
			   m_iCurrentIndex + m_pTransformList.Count < m_iMaxLineCount ) {
				
				do 
				{
					// 아래쪽 기준의 Y 좌표 값
					GameObject pTopItem = m_pTransformList[m_iTopIndex] as GameObject;
					GameObject pBottomItem = m_pTransformList[m_iBottomIndex] as GameObject;
					
					Vector3 v3TopPosition = pTopItem.transform.localPosition;				
					Vector3 v3BottomPosition = pBottomItem.transform.localPosition;
					
					// 위치 변경
					v3TopPosition.y = v3BottomPosition.y - m_fItemHeightLine;
					
					Debug.Log("<color=red>ByDown(" + m_iCurrentIndex + ") : " + pTopItem.transform.localPosition + " > " + v3TopPosition + "</color>",
					          GameLogType.Annihilate);
					
					// 실제 위치 이동
					pTopItem.transform.localPosition = v3TopPosition;
					
					// 인덱스 갱신
					m_iBottomIndex = m_iTopIndex;
					m_iTopIndex = GetNextIndex(m_iTopIndex);
					
					

					// 위치 변경 내용값 갱신
					UpdateChangedData(m_iCurrentIndex + m_pTransformList.Count, pTopItem);
					
									
					m_iCurrentIndex++;	
				} 
				while ( p_dest != m_iCurrentIndex && m_iCurrentIndex + m_pTransformList.Count < m_iMaxLineCount );
			}		
		}
		
		
		/// <summary>
		/// Steps backwards with wrap-around, so index 0 goes to the last row.
		/// </summary>
		private int GetPrevIndex(int p_cur)
		{
			p_cur--;
			if( p_cur >= 0 ) {
				return p_cur;
			}
			
			return m_pTransformList.Count-1;
		}
		
		
		/// <summary>
		/// Steps forwards with wrap-around, so the last row goes to 0.
		/// </summary>
		private int GetNextIndex(int p_cur)
		{
			p_cur++;
			if( m_pTransformList.Count > p_cur ) {
				return p_cur;
			}
			
			return 0;
		}
		
		
		/// <summary>
		/// Reuse sample initialization.
		/// </summary>
		protected void InitBuildData()
		{
			int iMaxCount = m_pTransformList.Count;
			
			int iCurIndex = default(int);
			
			for( int i=0 ; i<iMaxCount ; ++i ) {
				
				if( i == 0 ) { // 처음 지정 인덱스
					iCurIndex = m_iTopIndex;
				} else {
					iCurIndex = GetNextIndex(iCurIndex);
				}
				
				UpdateChangedData(m_iCurrentIndex+i, 
				                  m_pTransformList[iCurIndex] as GameObject );
			}
		}
		
		
		/// <summary>
		/// Reuse sample initialization.
		/// </summary>
		protected void RealInitBuildData()
		{
			int iMaxCount = m_pTransformList.Count;
			
			int iCurIndex = default(int);
			
			for( int i=0 ; i<iMaxCount ; ++i ) {
				
				if( i == 0 ) { // 처음 지정 인덱스
					iCurIndex = m_iTopIndex;
				} else {
					iCurIndex = GetNextIndex(iCurIndex);
				}
				
				UpdateChangedData(i, 
				                  m_pTransformList[i] as GameObject );
			}
		}
		
		
		/// <summary>
		/// 화면 갱신
		/// </summary>
		public virtual void UpdateChangedData(int p_number, GameObject p_obj)
		{
			if( p_obj == null )
				return;			
		}


		public virtual void UpdateSpriteBackground(int p_count)
		{
		}
		
		/// 기본 리스트 영역의 크기
		public void SetMaxLine(int p_count)
		{
			m_iMaxLineCount = p_count;
			UpdateSpriteBackground(p_count);
		}
		
		protected void Reset()
		{
			Vector3 v3CurrentPosition = m_pDragPanel.transform.localPosition - m_pV3CurrentOrder;
			// Offset divided by row height, truncated toward zero. A panel moved 250 with row
			// height 100 gives 2, and -50 gives 0. The row height must be non-zero.
			int iCurrentIndex = (int)(v3CurrentPosition.y / m_fItemHeightLine);
			
			if( iCurrentIndex != m_iCurrentIndex ) 
			{
				if( iCurrentIndex < m_iCurrentIndex ) {
					ByUp(iCurrentIndex);
				}
				else if( iCurrentIndex > m_iCurrentIndex ){
					ByDown(iCurrentIndex);
				}
			}
		}
		
		/// <summary>
		/// 주기적 갱신 루틴
		/// </summary>
		protected void Update()
		{
			// Acts only once the panel has left its starting position; Reset does the same mapping
			// without that check.
			if( m_pDragPanel.transform.localPosition != m_pV3CurrentOrder) {			
				Vector3 v3CurrentPosition = m_pDragPanel.transform.localPosition - m_pV3CurrentOrder;
				int iCurrentIndex = (int)(v3CurrentPosition.y / m_fItemHeightLine);
				
				if( iCurrentIndex != m_iCurrentIndex ) 
				{
					if( iCurrentIndex < m_iCurrentIndex ) {
						ByUp(iCurrentIndex);
					}
					else if( iCurrentIndex > m_iCurrentIndex ){
						ByDown(iCurrentIndex);
					}
				}
			}		
		}
	}
}
