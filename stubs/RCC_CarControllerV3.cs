// Stand-in for the RCC car controller asset.
public class RCC_CarControllerV3 : UnityEngine.MonoBehaviour { }
