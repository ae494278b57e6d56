using System;

namespace QuaroRo
{
    /// <summary>
    /// 커멘드라인 인터페이스
    /// </summary>
    public interface IronCommandLine
    {
        /// <summary>
        /// 커멘드라인 
        /// </summary>
        /// <param name="p_list">커멘드명령어</param>
        void Action(string[] p_list);
    }
}
