/*
 * Turns the mouse position into the list of grid cells that a rectangular brush covers on a
 * GridRenderer. A ray from the main camera hits the Ground layer, the hit is truncated to a whole
 * cell, and the brush's cells around it are clipped to NumWidth by NumHeight.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

namespace LuaFramework{
	public class Brush {
		static readonly Vector2 INVALID_POINT = new Vector2(-1, -1);

		public GridRenderer TargetGridRenderer;

		Camera m_mainCamera;

		List<Vector2> m_lastValidGrid;

		Vector2 m_size = new Vector2 (1, 1);

		public Vector2 Size 
		{
			get
			{
				return this.m_size;
			}
			set
			{
				this.m_size = value;
				if(this.m_size.x < 1)
				{
					this.m_size.x = 1;
				}
				if(this.m_size.y < 1)
				{
					this.m_size.y = 1;
				}
			}
		}

		/// <summary>
		/// Cell under the cursor from a raycast up to 100 units long. The cast drops the fraction,
		/// so an x of 5.8 becomes cell 5; a miss gives INVALID_POINT.
		/// </summary>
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
			if (this.TargetGridRenderer == null) 
			{
				return null;
			}
			if (this.m_mainCamera == null)
			{
				this.m_mainCamera = Camera.main;
			}
			if (this.m_mainCamera == null)
			{
				return null;
			}
	
			// Without forceNew the cached list is returned, and later forced calls refill that
			// same instance. A forced miss leaves it empty, so later unforced calls get an empty
			// list rather than null.
			if (!forceNew && this.m_lastValidGrid != null)
			{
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

			for (int i = 0; i < this.m_size.x; ++i) 
			{
				for (int j = 0; j < this.m_size.y; ++j) {
					int x = startX + i;
					int y = startY + j;
					if (x >= 0 && x < this.TargetGridRenderer.NumWidth && y >= 0 && y < this.TargetGridRenderer.NumHeight) {
						this.m_lastValidGrid.Add (new Vector2 (x, y));
					}
				}
			}
			return this.m_lastValidGrid;
		}
	}

}
