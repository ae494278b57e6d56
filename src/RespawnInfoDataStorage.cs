/*
 * Unity component holding ResRespawnInfo rows, copied in by SetData and read back through GetCount
 * and GetList.
 */
using UnityEngine;
using System.Collections.Generic;

public class RespawnInfoDataStorage : MonoBehaviour
{
    public ResRespawnInfo[] data;

    public void SetData(List<ResRespawnInfo> inData)
    {
        data = null;
        data = new ResRespawnInfo[inData.Count];
        for (int i = 0; i < inData.Count; i++)
        {
            data[i] = inData[i];
        }
    }

    public int GetCount()
    {
        return data.Length;
    }

    public ResRespawnInfo[] GetList()
    {
        return data;
    }
}
