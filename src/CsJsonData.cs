using UnityEngine;

/// <summary>
/// 配置
/// </summary>
public enum StepActionType
{
	/// <summary>
	/// 基础动作
	/// </summary>
	Base = 0,
	/// <summary>
	/// 自定义动作
	/// </summary>
	AniCustom = 1,
	/// <summary>
	/// 播放动画
	/// </summary>
	Animation = 2,
	/// <summary>
	/// 死亡
	/// </summary>
	Die = 3,
	/// <summary>
	/// 移动
	/// </summary>
	Move = 4,
	/// <summary>
	/// 设置材质
	/// </summary>
	SetMaterial = 5,
	/// <summary>
	/// 设置位置
	/// </summary>
	SetPos = 6,
	/// <summary>
	/// 显示本体
	/// </summary>
	ShowBody = 7,
	/// <summary>
	/// 走向
	/// </summary>
	Walk = 8,
	/// <summary>
	/// 朝向
	/// </summary>
	FaceTo = 9,
	/// <summary>
	/// 开始治疗
	/// </summary>
	StartCure = 10,
	/// <summary>
	/// 显示物体
	/// </summary>
	ShowObject = 11,
	/// <summary>
	/// 使用厕所
	/// </summary>
	StartToilet = 12,
	/// <summary>
	/// 开始休息
	/// </summary>
	StartRest = 13,
	/// <summary>
	/// 随机位置
	/// </summary>
	RandomSetPos = 14,
	/// <summary>
	/// 显示物体，指定朝向
	/// </summary>
	ShowObjectDirection=15,
	/// <summary>
	/// 朝向上一点
	/// </summary>
	FaceToLastPos=16,
	/// <summary>
	/// 跳到某一步
	/// </summary>
	JumpToStep=17,
	/// <summary>
	/// 护士治疗
	/// </summary>
	StartNurseCure=18,
	/// <summary>
	/// 叫护士
	/// </summary>
	RequireNurse=19,
	/// <summary>
	/// 护士接待
	/// </summary>
	ReturnNurse=20,
	/// <summary>
	/// 判断设置条件
	/// </summary>
	JudgeSetCondition=21,
	/// <summary>
	/// 旋转
	/// </summary>
	Rotation=22,
	/// <summary>
	/// 自定义动画组
	/// </summary>
	AniCustomGroup=23,
	/// <summary>
	/// 走向高度
	/// </summary>
	WalkHeight=24
}

/// <summary>
/// 制片状态类型
/// </summary>
public enum CsConditionType
{
	/// <summary>
	/// Members carry explicit numbers, and no member has 3. Changing a number changes which member
	/// any stored value maps to.
	/// </summary>
	None=1,
	CureResult=2,
	IsUsing=4,
	IsEmployLeave=5,
	/// <summary>
	/// 停工
	/// </summary>
	IsStop=6,
	/// <summary>
	/// 第一步
	/// </summary>
	IsFstStep=7,
	/// <summary>
	/// 最后一步
	/// </summary>
	IsLastStep=8, 
}

/// <summary>
/// 制片状态
/// </summary>
public enum CsConditionValueType
{
	/// <summary>
	/// Zero is the default of a field of this type but names no member here.
	/// </summary>
	None=1,
	True=2,
	False=3,
}

public enum CsPosType
{
	/// <summary>
	/// Feet, being 0, is what an unset CsPosType field holds.
	/// </summary>
	Feet = 0,   //脚
	Hip = 1,    //屁股
}

/// <summary>
/// 环节动作类型
/// </summary>
public enum CsStepAnimationType
{
	/// <summary>
	/// The numbers skip 7 and 11, so later members keep their values whatever is added.
	/// </summary>
	Walk=1,
	Station=2, //站
	Sit=3,//交互

	Station_Relax_1_阅读=4,
	Station_Relax_2_喝咖啡=5,
	Station_Relax_3_玩游戏=6,

	Station_Work_接待=8,
	Station_Work_1_敲击键盘=9,
	Station_Work_2_拉摇杆=10,

	Sit_Work_1_敲击键盘=12,
	Sit_Work_2_拉摇杆=13,

	Station_work_3_针炙=14,
	Sit_work_3_中医=15,
	Station_laji_碰到垃圾=16,

	Station_work_4_谈话 = 17,
	Sit_work_4_谈话 = 18,

	Sit_work_5_催眠室=19,

	Station_Relax_4_扔垃圾=20,

	Station_Relax_5_取手机=21,
	Station_Relax_6_取食物=22,
	Station_Relax_7_吹风=23,
}

/// <summary>
/// 环节角色类型
/// </summary>
public enum CsStepRoleType
{
	/// <summary>
	/// Roles start at 1, so an unset field of this type holds no named role.
	/// </summary>
	Employee=1, //员工
	Patient=2,  //病人
	Nurse=3,   //护士
}
