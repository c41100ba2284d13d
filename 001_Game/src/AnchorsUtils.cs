/*
 * Works out where an NGUI widget's pivot would sit in its parent's local space, given its current
 * left, right, bottom and top anchors. GetAnchorPos either reads the rectangle of one shared
 * anchor target or resolves each edge on its own. For each edge it uses the target's sides when
 * they exist, and otherwise projects the target's position between cameras through GetLocalPos. An
 * edge with no target is rebuilt from the widget's current position, size and pivot. The four
 * edges are then interpolated by the pivot and rounded to whole units.
 */
using UnityEngine;
/// <summary>
/// NGUI锚点工具类
/// </summary>
public class AnchorsUtils
{
    static ///编号  获取坐标
    Vector3 GetLocalPos (UIWidget wid, UIRect.AnchorPoint ac, Transform trans)
    {
        // Without both the widget's anchor camera and the anchor's target camera there is nothing
        // to project through, so the widget's current local position is used unchanged.
        if (wid.anchorCamera == null || ac.targetCam == null)
            return wid.cachedTransform.localPosition;
        
        // The target's world position becomes a viewport point of its own camera. That point is
        // remapped into the camera's normalized screen rect and turned back into world space
        // through the widget's camera. For example, viewport x 0.5 in a rect with x 0.25 and width
        // 0.5 becomes 0.5 * 0.5 + 0.25 = 0.5.
        Rect rect = ac.targetCam.rect;
        Vector3 v = ac.targetCam.WorldToViewportPoint (ac.target.position);
        Vector3 v2 = new Vector3 (v.x * rect.width + rect.x, v.y * rect.height + rect.y, v.z);
        v = (wid.anchorCamera).ViewportToWorldPoint (v2);
        
        // When a transform is given, the world point is expressed in that transform's local space.
        // The callers pass the widget's parent.
        if (trans != null)
            v = trans.InverseTransformPoint (v);
        
        // Floor(v + 0.5) rounds x and y to the nearest whole unit; 12.5 becomes 13 and 12.4
        // becomes 12. z is left unrounded.
        v.x = Mathf.Floor (v.x + 0.5f);
        v.y = Mathf.Floor (v.y + 0.5f);
        return v;
    }
    
    public static Vector3 GetUIPanelAnchorPos (UIPanel wid)
    {
        return Vector3.zero;
    }
    ///3673 获取锚点位置
    public static Vector3 GetAnchorPos (UIWidget wid)
    {
        float x0, y0, x1, y1;
        Transform trans = wid.cachedTransform;
        Transform parent = trans.parent;
        
        Vector3 pos = trans.localPosition;
        Vector2 size = wid.pivotOffset;
        
        // Anchors are reset before any anchor field below is read.
        wid.ResetAnchors();
        
        // When all four anchors point at the same target, one call to GetSides gives the whole
        // rectangle. In that array, index 0 is the left side, 1 the top, 2 the right and 3 the
        // bottom, all in the parent's space.
        if (wid.leftAnchor.target == wid.bottomAnchor.target && wid.leftAnchor.target == wid.rightAnchor.target && wid.leftAnchor.target == wid.topAnchor.target) {
            Vector3[] sides = wid.leftAnchor.GetSides (parent);
            
            if (sides != null) {
                // relative interpolates between the opposite sides and absolute adds a pixel
                // offset. For example, sides at -100 and 100, relative 0.5 and absolute 10 give x0
                // = 10.
                x0 = NGUIMath.Lerp (sides [0].x, sides [2].x, wid.leftAnchor.relative) + wid.leftAnchor.absolute;
                x1 = NGUIMath.Lerp (sides [0].x, sides [2].x, wid.rightAnchor.relative) + wid.rightAnchor.absolute;
                y0 = NGUIMath.Lerp (sides [3].y, sides [1].y, wid.bottomAnchor.relative) + wid.bottomAnchor.absolute;
                y1 = NGUIMath.Lerp (sides [3].y, sides [1].y, wid.topAnchor.relative) + wid.topAnchor.absolute;
            } else {
                /////获取控件的左边世界坐标转换成myPanel的坐标 加绝对值偏移			
                Vector3 tempV3 = GetLocalPos (wid, wid.leftAnchor, parent);			
                // A target with no sides collapses to a single projected point, which is taken
                // from the left anchor. Every edge is that point plus its own absolute offset.
                x0 = tempV3.x + wid.leftAnchor.absolute;
                y0 = tempV3.y + wid.bottomAnchor.absolute;
                x1 = tempV3.x + wid.rightAnchor.absolute;
                y1 = tempV3.y + wid.topAnchor.absolute;
            }
        } else {
            //不同目标组
            if (wid.leftAnchor.target) {
                // Each edge resolves independently against its own target, using the same
                // sides-or-projection choice as the shared case.
                Vector3[] sides = wid.leftAnchor.GetSides (parent);
                if (sides != null) {
                    x0 = NGUIMath.Lerp (sides [0].x, sides [2].x, wid.leftAnchor.relative) + wid.leftAnchor.absolute;
                } else {
                    x0 = GetLocalPos (wid, wid.leftAnchor, parent).x + wid.leftAnchor.absolute;
                }
            } else {
                // 不锚定父级目标对象 就以 pos居中为中心 偏移 pos.x - size.x * wid.width;
                x0 = pos.x - size.x * wid.width;
            }
            
            //获取控件的右边世界坐标转换成myPanel的坐标 加绝对值偏移
            if (wid.rightAnchor.target) {
                Vector3[] sides = wid.rightAnchor.GetSides (parent);
                if (sides != null) {
                    x1 = NGUIMath.Lerp (sides [0].x, sides [2].x, wid.rightAnchor.relative) + wid.rightAnchor.absolute;
                } else {
                    x1 = GetLocalPos (wid, wid.rightAnchor, parent).x + wid.rightAnchor.absolute;
                }
            } else {
                // pivotOffset is the normalized pivot, so the right edge is the left edge plus the
                // width. For example, pos.x 50, pivot x 0.5 and width 100 give x0 = 0 and x1 =
                // 100.
                x1 = pos.x - size.x * wid.width + wid.width;
            }
            
            //获取控件的下边世界坐标转换成myPanel的坐标 加绝对值偏移
            if (wid.bottomAnchor.target) {
                Vector3[] sides = wid.bottomAnchor.GetSides (parent);
                if (sides != null) {
                    y0 = NGUIMath.Lerp (sides [3].y, sides [1].y, wid.bottomAnchor.relative) + wid.bottomAnchor.absolute;
                } else {
                    y0 = GetLocalPos (wid, wid.bottomAnchor, parent).y + wid.bottomAnchor.absolute;
                }
            } else {
                // Edges with no target come from the current position. For example, pos.y 20,
                // pivot y 0 and height 40 give y0 = 20 and y1 = 60.
                y0 = pos.y - size.y * wid.height;
            }
            
            //获取控件的上边世界坐标转换成myPanel的坐标 加绝对值偏移
            if (wid.topAnchor.target) {
                Vector3[] sides = wid.topAnchor.GetSides (parent);
                if (sides != null) {
                    y1 = NGUIMath.Lerp (sides [3].y, sides [1].y, wid.topAnchor.relative) + wid.topAnchor.absolute;
                } else {
                    y1 = GetLocalPos (wid, wid.topAnchor, parent).y + wid.topAnchor.absolute;
                }
            } else {
                y1 = pos.y - size.y * wid.height + wid.height;
            }
        }
        
        //参数1 左右边界之间按pivot的x插值
        //参数2 上下边界之间按pivot的y插值
        //参数3 自身的 z偏移
        Vector3 anchorPoint = new Vector3 (Mathf.Lerp (x0, x1, size.x), Mathf.Lerp (y0, y1, size.y), pos.z);
        
        // The pivot point is found between the edges and then rounded. For example, x0 0, x1 100
        // and pivot x 0.5 give 50.
        anchorPoint.x = Mathf.Round (anchorPoint.x);
        anchorPoint.y = Mathf.Round (anchorPoint.y);
        return anchorPoint;
    }
    
}
