using SyreVel.AccessUserData;
using SyreVel.Lib.DBAction;

namespace SyreVel.Utils
{
    /// <summary>
    /// 화물 변경 시그널 (같은 회원의 다른 화면에 변경을 알린다)
    /// </summary>
    public static class ChangeSignal
    {
        /// <summary>
        /// 변경 시그널 입력 (이 화면의 MyGuid 로)
        /// </summary>
        public static void P_Insert_ChangeSignal()
        {
            MemberAction.P_Insert_ChangeSignal(AccessUserDataClass.MemberProperty.MemberNum, AccessUserDataClass.MyGuid);
        }

        /// <summary>
        /// 다른 화면이 보낸 변경 시그널 조회
        /// </summary>
        public static void P_Reflash_ChangeSignal()
        {
            MemberAction.P_Select_ChangeSignal(AccessUserDataClass.MemberProperty.MemberNum, AccessUserDataClass.MyGuid);
        }
    }
}
