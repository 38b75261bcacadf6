/*
 * Shows a rectangular brush as a GridRegionRenderer on its own GameObject and returns the scene
 * cells the brush covers under the mouse. The renderer draws a RegionInfo whose solid cells run
 * from 0 to Size-1 in local space. OnChange rebuilds them whenever Size, SceneSize or Color
 * actually changes. PickingValidGrid moves the renderer so that local origin sits on the brush's
 * first cell, and it clips the returned cells to SceneSize.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

namespace LuaFramework{
	public class RegionBrush {
		static readonly Vector2 INVALID_POINT = new Vector2(-1, -1);

		Camera m_mainCamera;
	    GridRegionRenderer m_brushRenderer;

		Vector2 m_sceneSize = new Vector2 (1, 1);
		Vector2 m_size = new Vector2 (1, 1);

		GridColor m_color = GridColor.Green;
	    RegionInfo m_info;
		List<Vector2> m_lastValidGrid;

		/// <summary>
		/// Creates the brush object immediately and builds its cells for the default 1x1 green
		/// brush.
		/// </summary>
		public RegionBrush()
		{
	        GameObject brushObj = new GameObject("RegionBrush");
	        brushObj.transform.localScale = Vector3.one;
	        brushObj.transform.position = Vector3.zero;
	     
	        m_brushRenderer = brushObj.AddComponent<GridRegionRenderer> ();
	        m_brushRenderer.GridShowType = GridType.Top;

	        m_info = new RegionInfo();
	        m_brushRenderer.SetInfo(m_info);
			OnChange();
		}
	    
	    public Vector2 SceneSize 
		{
			get
			{
	            return m_sceneSize;
			}
			set
			{
				// Comparing with the old value lets a clamped assignment, such as (0,0) on a size
				// that is already 1x1, skip the rebuild.
				Vector2 old = m_sceneSize;
				this.m_sceneSize = value;
				if(this.m_sceneSize.x < 1)
				{
					this.m_sceneSize.x = 1;
				}
				if(this.m_sceneSize.y < 1)
				{
					this.m_sceneSize.y = 1;
				}
				if(old != m_sceneSize)
				{
					OnChange ();
				}
			}
		}
		public Vector2 Size 
		{
			get
			{
				return this.m_size;
			}
			set
			{
				Vector2 old = m_size;
				this.m_size = value;
				if(this.m_size.x < 1)
				{
					this.m_size.x = 1;
				}
				if(this.m_size.y < 1)
				{
					this.m_size.y = 1;
				}
				if(old != m_size)
				{
					OnChange ();
				}
			}
		}

		public GridColor Color
		{
			get
			{
				return this.m_color;
			}
			set
			{
				GridColor old = this.m_color;
				this.m_color = value;
				if (old != value) 
				{
					OnChange ();
				}
			}
		}

		/// <summary>
		/// Set-only; each branch ends in SetActive(value), so the object's active state follows the
		/// assigned value.
		/// </summary>
		public bool IsShowBursh
		{
			set 
			{
				if (value && !this.m_brushRenderer.gameObject.activeInHierarchy) 
				{
					this.m_brushRenderer.gameObject.SetActive (true);
				} 
				else if(!value && this.m_brushRenderer.gameObject.activeInHierarchy)
				{
					this.m_brushRenderer.gameObject.SetActive (false);
				}
				else
				{
					this.m_brushRenderer.gameObject.SetActive (value);
				}
			}
		}
		void OnChange()
		{
		    // The renderer receives the colour and the rebuilt cell set, and ResetGrid then
		    // redraws from them; the set is cleared first so a smaller size drops the old cells.
		    this.m_brushRenderer.InitColor = this.m_color;

		    m_info.SolidSet.Clear();
            for(int i = 0; i < this.m_size.x; ++i)
			{
				for (int j = 0; j < this.m_size.y; ++j) 
				{
					Vector2 position = new Vector2 (i, j);
		            m_info.SolidSet.Add(position);
				}
			}
		    this.m_brushRenderer.ResetGrid();
		}

		Vector2 PickingVirtualGrid 
		{
			get
			{
				Vector3 mousePosition = Input.mousePosition;
				Ray ray = this.m_mainCamera.ScreenPointToRay (mousePosition);
				RaycastHit hit;
				// 同相机里面的LayerMask设置一致，不然射线碰撞不了
				int layerMask = 1 << LayerMask.NameToLayer("Ground");

				Physics.Raycast (ray, out hit, 100, layerMask);
				if (hit.transform != null)
				{
					Vector3 hitPoint = hit.point;
					return new Vector2 ((int)(hitPoint.x / 1f), (int)(hitPoint.z / 1f));
				} 
				else 
				{
					return INVALID_POINT;
				}
			}
		}

		public List<Vector2> PickingValidGrid(bool forceNew = false)
		{
			if (this.m_mainCamera == null)
			{
				this.m_mainCamera = Camera.main;
			}
			if (this.m_mainCamera == null)
			{
				return null;
			}

			if (!forceNew)
			{
			    if (this.m_lastValidGrid != null)
			        return this.m_lastValidGrid;	
			}

		    if (this.m_lastValidGrid == null)
			{
				this.m_lastValidGrid = new List<Vector2> ();
			}
		    else
		    {
				this.m_lastValidGrid.Clear ();
			}
	        
			Vector2 hitPoint = this.PickingVirtualGrid;
			if (hitPoint == INVALID_POINT) {
				return null;
			}

			// 笔刷的大小永远为单数,共享中心点对应射线点
			int startX = (int)hitPoint.x - (int)(this.m_size.x-1)/2;
			int startY = (int)hitPoint.y - (int)(this.m_size.y-1)/2;

	        // The renderer moves only on a forced pick that hits, and the drawn brush keeps its
	        // full size even where the returned cells are clipped at the scene edge.
	        m_brushRenderer.transform.position = new Vector3(startX, 0, startY);

	        for (int i = 0; i < this.m_size.x; ++i) 
	        {
	            for (int j = 0; j < this.m_size.y; ++j) {
	                int x = startX + i;
	                int y = startY + j;
	                // Clipping uses SceneSize. Example: size 3 at cell (0,0) starts at -1 and,
	                // with SceneSize at least 2 each way, yields the four cells (0,0), (0,1),
	                // (1,0) and (1,1).
	                if (x >= 0 && x < this.m_sceneSize.x && y >= 0 && y < this.m_sceneSize.y) {
	                    this.m_lastValidGrid.Add(new Vector2(x, y));
	                }
	            }
	        }
			return this.m_lastValidGrid;
		}
	}

}
