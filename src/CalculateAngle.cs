using UnityEngine;

public class CalculateAngle : MonoBehaviour {

	public static float getAngle(Vector3 from, Vector3 to)
    {  
      Vector3 temPointA =  Vector3.zero;
      temPointA.x = to.x;
      // The right-angle corner takes to's x and from's y, so the legs are dy and dx.
      temPointA.y =from.y;//纠正坐标，以点a为顶点  
      float aSide = to.y - temPointA.y;//计算对边长  
      float bSide = temPointA.x - from.x;//计算临边长  
      // Atan2 gives -180 to 180 degrees, e.g. (0,0) to (1,1) gives 45, to (-1,-1) gives -135; equal points give 0.
      return radToDegree(Mathf.Atan2(aSide, bSide) );  
  
    } 
    /// <summary>  
    /// 弧度转角度  
    /// </summary>
    public static float radToDegree(float radians)  
    {  
       return radians * 180f / Mathf.PI;  
    }  
}
