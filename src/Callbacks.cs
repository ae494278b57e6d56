/*
 * Declares an observer contract and a set of callback delegate types for key input, coroutines,
 * async loading and general callbacks; nothing here stores or invokes them, so behavior comes from
 * implementers and callers.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;

//ObserverPattern
public interface Observer<T>
{
    void ChangedValue(ValueKindof p_objkindof, T p_charinfor);

    void ResetValue(T p_charinfor);

    void UnRinked();
}


public delegate void OnKeyDown(int idx);

public delegate void OnKeyUp(int idx);

public static class Method

{
    public delegate void FunctionBool(bool arg);
    public delegate System.Collections.IEnumerator FunctionCoroutine();
    public delegate void FunctionFloat(float arg);
    public delegate void FunctionGameObject(UnityEngine.GameObject arg);
    public delegate void FunctionInt(int arg);
    public delegate void FunctionObject(object arg);
    public delegate void FunctionString(string arg);
    public delegate void FunctionTemplate<T>(T arg);
    public delegate void FunctionVector3(UnityEngine.Vector3 arg);
    public delegate void FunctionVoid();
    /// <summary>
    /// Receives a continuation, so the callee chooses when, or whether, to invoke it.
    /// </summary>
    public delegate void FunctionVoidCallback(FunctionVoid callback);
}

/// <summary>
/// Extra arguments passed as params reach the completion handler unchanged.
/// </summary>
public delegate void OnCompletedAsyncLoad(UnityEngine.Object go, params object[] ps);
