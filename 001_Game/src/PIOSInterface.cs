/*
 * Declares the iOS interface class, which has no members or state.
 */
using System;using System.Collections.Generic;using UnityEngine;using System.Text;using LitJson;using System.Runtime.InteropServices;
#region iOS接口逻辑类访问 C
public class PIOSInterface
{}
#endregion
