namespace SelleDor.WSA
{
    public class PPEventHandler
    {
        public delegate void OnListener(string msg);
        public OnListener Success;
        public OnListener Fail;

        /// <summary>
        /// The constructor stores success in Success and fail in Fail, so both are set from
        /// construction.
        /// </summary>
        public PPEventHandler(OnListener success, OnListener fail)
        {
            Success = success; Fail = fail;
        }

        public void Invoke(bool success, string message)
        {
            if (success) Success?.Invoke(message); else Fail?.Invoke(message);
        }
    }    
}
