/*
 * Fills a Lua table with every GuideStage name and its integer value, then pops it. The values are
 * sparse: small numbers up to 100 come first, then five-digit codes grouped by chapter and by
 * later stage families. Lua code must therefore compare against these exact numbers rather than
 * assume a contiguous run.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
/// <summary>
/// Exposes RALSAVO.GuideStage to Lua as a name-to-integer table; the dotted name places it under an RALSAVO
/// table in Lua.
/// </summary>
public class Lua_RALSAVO_GuideStage : LuaObject
{
	public Lua_RALSAVO_GuideStage ()
	{
	}

	/// <summary>
	/// Each addMember writes into the table that getEnumTable leaves on top of the stack, so all
	/// adds must come between that call and the pop.
	/// </summary>
	public static void reg (System.IntPtr l)
	{
		LuaObject.getEnumTable (l,"RALSAVO.GuideStage");
		// Values 0 to 2 form the first block and 3 to 9 have no name, so a value such as 5 read
		// back from Lua matches no entry here.
		LuaObject.addMember (l, 0, "enmGuideStage_None");
		LuaObject.addMember (l, 1, "enmGuideStage_Fresh");
		LuaObject.addMember (l, 2, "enmGuideStage_Familiar");
		// Mall stages take 10 to 18 in one unbroken run, with 19 left unnamed before Activity at
		// 20.
		LuaObject.addMember (l, 10, "enmGuideStage_Mall");
		LuaObject.addMember (l, 11, "enmGuideStage_Mall_Cloth1");
		LuaObject.addMember (l, 12, "enmGuideStage_Mall_Cloth2");
		LuaObject.addMember (l, 13, "enmGuideStage_Mall_Cloth3");
		LuaObject.addMember (l, 14, "enmGuideStage_Mall_Cloth4");
		LuaObject.addMember (l, 15, "enmGuideStage_Mall_Back");
		LuaObject.addMember (l, 16, "enmGuideStage_Mall_Sel_OK");
		LuaObject.addMember (l, 17, "enmGuideStage_Mall_Sel_Ag");
		LuaObject.addMember (l, 18, "enmGuideStage_Mall_GoGoGo");
		LuaObject.addMember (l, 20, "enmGuideStage_Activity");
		// SkipGuide sits alone at 100, below every five-digit stage that follows, so a comparison
		// against 100 separates the small stages from the chapter ones.
		LuaObject.addMember (l, 100, "enmGuideStage_SkipGuide");
		// Chapter 1 names span 11101 to 11606. The hundreds digit changes between groups (CG at
		// 111xx, Lua1 at 112xx, Task at 113xx) and the last two digits count steps within a group;
		// for example, 11209 is the ninth Lua1 step.
		LuaObject.addMember (l, 11101, "enmGuideStage_Chap1_CG1");
		LuaObject.addMember (l, 11102, "enmGuideStage_Chap1_CG1_Skip");
		LuaObject.addMember (l, 11201, "enmGuideStage_Chap1_Lua1_1");
		LuaObject.addMember (l, 11202, "enmGuideStage_Chap1_Lua1_2");
		LuaObject.addMember (l, 11203, "enmGuideStage_Chap1_Lua1_3");
		LuaObject.addMember (l, 11204, "enmGuideStage_Chap1_Lua1_4");
		LuaObject.addMember (l, 11205, "enmGuideStage_Chap1_Lua1_5");
		LuaObject.addMember (l, 11206, "enmGuideStage_Chap1_Lua1_6");
		LuaObject.addMember (l, 11207, "enmGuideStage_Chap1_Lua1_7");
		LuaObject.addMember (l, 11208, "enmGuideStage_Chap1_Lua1_8");
		LuaObject.addMember (l, 11209, "enmGuideStage_Chap1_Lua1_9");
		LuaObject.addMember (l, 11301, "enmGuideStage_Chap1_Task");
		LuaObject.addMember (l, 11401, "enmGuideStage_Chap1_Teach1");
		LuaObject.addMember (l, 11402, "enmGuideStage_Chap1_Teach2");
		LuaObject.addMember (l, 11403, "enmGuideStage_Chap1_Teach3");
		LuaObject.addMember (l, 11404, "enmGuideStage_Chap1_Teach4");
		LuaObject.addMember (l, 11501, "enmGuideStage_Chap1_Ret1");
		LuaObject.addMember (l, 11502, "enmGuideStage_Chap1_Ret2");
		LuaObject.addMember (l, 11601, "enmGuideStage_Chap1_Lua3_1");
		LuaObject.addMember (l, 11602, "enmGuideStage_Chap1_Lua3_2");
		LuaObject.addMember (l, 11603, "enmGuideStage_Chap1_Lua3_3");
		LuaObject.addMember (l, 11604, "enmGuideStage_Chap1_Lua3_4");
		LuaObject.addMember (l, 11605, "enmGuideStage_Chap1_Lua3_5");
		LuaObject.addMember (l, 11606, "enmGuideStage_Chap1_Lua3_6");
		// Chapter 2 uses the same layout in the 12xxx range, from 12101 to 12811; its Lua5 group
		// is the only one in either chapter to reach a two-digit step (12811).
		LuaObject.addMember (l, 12101, "enmGuideStage_Chap2_Click1");
		LuaObject.addMember (l, 12102, "enmGuideStage_Chap2_Click2");
		LuaObject.addMember (l, 12201, "enmGuideStage_Chap2_Lua4_1");
		LuaObject.addMember (l, 12202, "enmGuideStage_Chap2_Lua4_2");
		LuaObject.addMember (l, 12203, "enmGuideStage_Chap2_Lua4_3");
		LuaObject.addMember (l, 12301, "enmGuideStage_Chap2_CG1");
		LuaObject.addMember (l, 12302, "enmGuideStage_Chap2_CG1_Skip");
		LuaObject.addMember (l, 12401, "enmGuideStage_Chap2_CG2");
		LuaObject.addMember (l, 12402, "enmGuideStage_Chap2_CG2_Skip");
		LuaObject.addMember (l, 12501, "enmGuideStage_Chap2_Task");
		LuaObject.addMember (l, 12601, "enmGuideStage_Chap2_Dance1");
		LuaObject.addMember (l, 12701, "enmGuideStage_Chap2_Ret1");
		LuaObject.addMember (l, 12702, "enmGuideStage_Chap2_Ret2");
		LuaObject.addMember (l, 12801, "enmGuideStage_Chap2_Lua5_1");
		LuaObject.addMember (l, 12802, "enmGuideStage_Chap2_Lua5_2");
		LuaObject.addMember (l, 12803, "enmGuideStage_Chap2_Lua5_3");
		LuaObject.addMember (l, 12804, "enmGuideStage_Chap2_Lua5_4");
		LuaObject.addMember (l, 12805, "enmGuideStage_Chap2_Lua5_5");
		LuaObject.addMember (l, 12806, "enmGuideStage_Chap2_Lua5_6");
		LuaObject.addMember (l, 12807, "enmGuideStage_Chap2_Lua5_7");
		LuaObject.addMember (l, 12808, "enmGuideStage_Chap2_Lua5_8");
		LuaObject.addMember (l, 12809, "enmGuideStage_Chap2_Lua5_9");
		LuaObject.addMember (l, 12810, "enmGuideStage_Chap2_Lua5_10");
		LuaObject.addMember (l, 12811, "enmGuideStage_Chap2_Lua5_11");
		// From 21101 on, the names are activity, login, raffle, task and sign stages. Within 213xx
		// the families interleave: 21304 is Lua2011_1, between RaffAct_2 at 21303 and RaffAct_3 at
		// 21305.
		LuaObject.addMember (l, 21101, "enmGuideStage_Lua2013_1");
		LuaObject.addMember (l, 21102, "enmGuideStage_Lua2013_2");
		LuaObject.addMember (l, 21201, "enmGuideStage_LoginAct_1");
		LuaObject.addMember (l, 21202, "enmGuideStage_LoginAct_2");
		LuaObject.addMember (l, 21203, "enmGuideStage_LoginAct_3");
		LuaObject.addMember (l, 21204, "enmGuideStage_LoginAct_4");
		LuaObject.addMember (l, 21301, "enmGuideStage_Lua2009_1");
		LuaObject.addMember (l, 21302, "enmGuideStage_RaffAct_1");
		LuaObject.addMember (l, 21303, "enmGuideStage_RaffAct_2");
		LuaObject.addMember (l, 21304, "enmGuideStage_Lua2011_1");
		LuaObject.addMember (l, 21305, "enmGuideStage_RaffAct_3");
		LuaObject.addMember (l, 21306, "enmGuideStage_Lua2010_1");
		LuaObject.addMember (l, 21307, "enmGuideStage_Lua2012_1");
		// Task_0 to Task_14 take 21401 to 21415, so a task index maps to its value by adding
		// 21401.
		LuaObject.addMember (l, 21401, "enmGuideStage_Task_0");
		LuaObject.addMember (l, 21402, "enmGuideStage_Task_1");
		LuaObject.addMember (l, 21403, "enmGuideStage_Task_2");
		LuaObject.addMember (l, 21404, "enmGuideStage_Task_3");
		LuaObject.addMember (l, 21405, "enmGuideStage_Task_4");
		LuaObject.addMember (l, 21406, "enmGuideStage_Task_5");
		LuaObject.addMember (l, 21407, "enmGuideStage_Task_6");
		LuaObject.addMember (l, 21408, "enmGuideStage_Task_7");
		LuaObject.addMember (l, 21409, "enmGuideStage_Task_8");
		LuaObject.addMember (l, 21410, "enmGuideStage_Task_9");
		LuaObject.addMember (l, 21411, "enmGuideStage_Task_10");
		LuaObject.addMember (l, 21412, "enmGuideStage_Task_11");
		LuaObject.addMember (l, 21413, "enmGuideStage_Task_12");
		LuaObject.addMember (l, 21414, "enmGuideStage_Task_13");
		LuaObject.addMember (l, 21415, "enmGuideStage_Task_14");
		// Lua2010_2 uses 21502 with no 21501 entry, while Lua2010_1 sits at 21306 in another
		// block.
		LuaObject.addMember (l, 21502, "enmGuideStage_Lua2010_2");
		LuaObject.addMember (l, 21601, "enmGuideStage_SignAct_1");
		// Without this pop, each registration would leave one extra table on the Lua stack.
		LuaDLL.lua_pop (l, 1);
	}

}
