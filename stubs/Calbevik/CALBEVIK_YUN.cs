// 替身：开发商的云端验证。这里连不到云端，总是拒绝。
namespace CALBEVIK
{
    public static class CALBEVIK_YUN
    {
        public static string YUN_YAN_ZHENG(string id, string key)
        {
            return "云端验证失败";
        }
    }
}
