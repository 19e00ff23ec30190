// The start: does the host's part, then calls the Module method named on the command line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// The bridge's revive callback goes through UI.Instance, so a UI must exist first.
new GameObject("UI").AddComponent<UI>();
Module.InitAndroidCustomAPI();
var method = typeof(Module).GetMethod(args[0]);
// Converts each later argument to its parameter type, so "getCoinPriceStr 2" passes int 2.
var values = method.GetParameters().Select((p, i) => Convert.ChangeType(args[i + 1], p.ParameterType)).ToArray();
// DoNotWrapExceptions lets the method's own exception surface, not TargetInvocationException.
var result = method.Invoke(null, BindingFlags.DoNotWrapExceptions, null, values, null);
if (method.ReturnType != typeof(void))
{
    Debug.Log(result);
}
