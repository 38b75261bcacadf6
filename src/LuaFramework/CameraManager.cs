using UnityEngine;

namespace LuaFramework{
	public class CameraManager : Base {
		/// <summary>
		/// Assigned in Awake, so the last instance to wake is the one returned.
		/// </summary>
		public static CameraManager Inst = null;
		// the distance between target and camera transform
		public float Distance;

		// rotate around the x axis
		public float RotateX;
		// rotate around the y axis
		public float RotateY;

		// The camera will follow this transform
		public Transform Target;


		// 相机的模式
		CameraMode m_curMode;
		// 通常模式- 相机朝向焦点方向
		CameraMode CurMode
		{
			get
			{
				return m_curMode;
			}
			set
			{
				m_curMode = value;
			}
		}


		void Awake()
		{
			this.m_curMode = CameraMode.FocusPoint;
			Inst = this;
		}

		void Update()
		{
			if (this.m_curMode == CameraMode.FocusPoint)
			{
				this.OnFocusPointUpdate ();
			}
		}

		void OnFocusPointUpdate()
		{
			if (this.Target != null)
			{		
				// Rebuilt from scratch every frame, so RotateX and RotateY are absolute angles,
				// not accumulated ones. The camera is placed behind along -Z, aimed at the target,
				// then orbited about world X and then world Y.
				this.transform.position = Target.position - Vector3.forward * Distance;

				this.transform.LookAt (Target);

				this.transform.RotateAround (Target.position, new Vector3 (1, 0, 0), RotateX);

				this.transform.RotateAround (Target.position, new Vector3 (0, 1, 0), RotateY);  
			}
		}


		public Transform GetTarget()
		{
			return Target;
		}

	}
}
