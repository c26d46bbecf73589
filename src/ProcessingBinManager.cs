/*
 * Keeps a client-side list of device states, one per device_index, and sends make-related requests
 * for a device to the server. AddProcessingBinData inserts or replaces an entry,
 * UpdateProcessingBinData replaces only an existing one, and GetProcessingBinDataByUid finds one
 * by index. CancelDeciveAction edits a found entry in place. The three request methods only send a
 * message and leave the list unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
using Utils;
using onlineproto;
public class ProcessingBinManager
{
    private static ProcessingBinManager _instance;
    public static ProcessingBinManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ProcessingBinManager();
            }
            return _instance;
        }
    }

    public int curType=0;     //当前选中card
    /// <summary>
    /// Holds at most one entry per device_index, as long as entries are added through
    /// AddProcessingBinData.
    /// </summary>
    public List<device_state_t> ProcessingItem = new List<device_state_t>();

    public uint petHatchId = 0;     //可宠物孵化id
    public uint canMakeNum = 3;

    void Start()
    {
    }

    void Update()
    {
    }
    public void GetCurMakeByType(int type)
    {

    }

    public void GetWillGetItemByType(int type)
    {

    }

    /// <summary>
    /// Replaces the entry with the same device_index and returns the stored value. It returns null
    /// when the list is empty or holds no such device, so new devices must go through
    /// AddProcessingBinData.
    /// </summary>
    public device_state_t UpdateProcessingBinData(device_state_t data)
    {
        int length = ProcessingItem.Count;
        if(length<=0)
        {
            return null;
        }
        else
        {
            for(int i=0;i<length;i++)
            {
                device_state_t tmp = ProcessingItem[i];
                if(tmp.device_index == data.device_index)
                {
                    ProcessingItem[i] = data;
                    return ProcessingItem[i];
                }
            }
        }
        return null;
    }

    //添加新进行项
    public device_state_t AddProcessingBinData(device_state_t data)
    {
        // Example: with devices 1 and 2 stored, adding device 2 replaces the second entry and
        // adding device 3 appends it. Either way the argument is returned.
        int length = ProcessingItem.Count;
        if (length<=0)
        {
            ProcessingItem.Add(data);
            return data;
        }
        else
        {
            bool isFind = false;
            for(int i=0;i<length;i++)
            {
                device_state_t tmp = ProcessingItem[i];
                if (tmp.device_index == data.device_index)
                {
                    isFind = true;
                    //更新数据
                    ProcessingItem[i] = data;
                    return data;
                }
            }
            if (!isFind)
            {
                ProcessingItem.Add(data);
                return data;
            }
        }
        return null;
    }

    /// <summary>
    /// Linear search comparing each device_index with id; returns the first match, or null when
    /// none matches.
    /// </summary>
    public device_state_t GetProcessingBinDataByUid(uint id)
    {
        int length = ProcessingItem.Count;
        if (length <= 0)
        {
            return null;
        }
        else
        {
            for (int i = 0; i < length; i++)
            {
                device_state_t tmp = ProcessingItem[i];
                if (tmp.device_index == id)
                {
                    return tmp;
                }
            }
        }
        return null;
    }

    public void onFinishOnceItemByUid(uint id)
    {
    }

    //完成唯一单个 by device uid
    public void FinishOnceItemByUid(uint id)
    {
        cs_make_finish data = new cs_make_finish();
        data.device_index = id;
        // Only device_index is set on the request; the local entry is not touched here.
        Util.NetworkMgr.SendCSharpProtoProtocal<cs_make_finish>(data);
    }

    //完成唯一单个 by device uid
    public void SuperNonoFinishOnceItemByUid(uint id)
    {
        cs_accelerate_make data = new cs_accelerate_make();
        data.device_index = id;
        Util.NetworkMgr.SendCSharpProtoProtocal<cs_accelerate_make>(data);
    }

    public void CancelDeciveAction(uint id)
    {
        // The found state is a reference held in ProcessingItem, so the edits below show in the
        // list too.
        device_state_t data = GetProcessingBinDataByUid(id);
        if (data == null)
        {
            return;
        }
        data.start_making_time = 0;
        // Example: with 2 finished of 5, total_count becomes 2, leaving nothing still to make; an
        // unknown id changes nothing.
        data.total_count = data.finished_count;
    }

    //取消打开的设备并取消制作
    public void CancelActionById(uint id)
    {
        cs_cancel_make data = new cs_cancel_make();
        data.device_index = id;
        // Sends the cancel request only; clearing the local entry is CancelDeciveAction's job.
        Util.NetworkMgr.SendCSharpProtoProtocal<cs_cancel_make>(data);
    }

}
