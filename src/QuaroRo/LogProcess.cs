namespace QuaroRo
{
    /// <summary>
    /// 로그 메시지 처리
    /// </summary>
    public interface LogProcess
    {
        /// <summary>
        /// Passed by ref, so an implementation may replace the caller's piece.
        /// </summary>
        void GetLogMessage(ref ClientLogPiece p_piece);
    }
}
