/*
 * Base for UI screens: showing or hiding switches the GameObject and this component together and
 * updates one static list, shared by all screens, that acts as a back stack. Show and Hide both go
 * through the selfEnabled setter, which appends a shown screen and removes a hidden one unless
 * addShowList is false. OnBackCommand acts on the last listed screen, whose default handler hides
 * it.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 所有UI界面的基类，提供一些基本方法的默认实现
/// </summary>
public abstract class BaseUI : MonoBehaviour
{

    /// <summary>
    /// 是否加入返回堆栈，个别界面设定为false让其点击返回时没有反应
    /// </summary>
    public bool addShowList = true;

    /// <summary>
    /// 显示界面
    /// </summary>
    public virtual void Show()
    {
        selfEnabled = true;
    }

    /// <summary>
    /// 隐藏界面
    /// </summary>
    public virtual void Hide()
    {
        RemoveSelf();
    }

    /// <summary>
    /// 彻底移除界面
    /// </summary>
    public virtual void RemoveSelf()
    {
        selfEnabled = false;
    }

    protected virtual bool selfEnabled
    {
        set
        {
            // 更改界面的激活状态，并且加入或者移除ShowList
            gameObject.SetActive(value);
            this.enabled = value;
            if (addShowList)
            {
                if (value)
                {
                    // 显示的话，就加入到返回堆栈当中
                    if (!_showList.Contains(this))
					{
						_showList.Add (this);
					}
                }
                else
                {
                    if (_showList.Contains(this))
					{
						_showList.Remove(this);
					}
                }
            }
        }

        get
        {
            // Reads false if either the object or the component was switched off elsewhere.
            return this.gameObject.activeSelf && this.enabled;
        }
    }

    /// <summary>
    /// 默认返回功能
    /// </summary>
    protected virtual void _OnBackCommand()
    {
        Hide();
    }

    /// <summary>
    /// 显示界面的堆栈队列，当用户点击返回按钮的时候，会触发队列最上面的这个界面的_OnBackCommand
    /// 这套系统用的比较多，可以自己留意一下
    /// </summary>
    protected static List<BaseUI> _showList = new List<BaseUI>();
    public static void OnBackCommand()
    {
		if (_showList.Count > 0)
		{
			BaseUI endUI = _showList[_showList.Count - 1];
			if(endUI.selfEnabled)
			{
				endUI._OnBackCommand();
			}
			else
			{
				// Entries switched off without the setter are popped and the next one down is
				// tried; an empty list does nothing.
				_showList.RemoveAt(_showList.Count - 1);
				OnBackCommand();
			}
		}
    }

    
    /// <summary>
    /// 清除堆栈
    /// </summary>
    public static void ClearShowList()
    {
        _showList.Clear();
    }
}
