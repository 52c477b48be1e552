namespace SelleDor.WSA
{
    public class PPEventHandler
    {
        public delegate void OnListener(string msg);
        public OnListener Success;
        public OnListener Fail;

        /// <summary>
        /// The constructor discards both listeners, so Success and Fail stay null after
        /// construction.
        /// </summary>
        public PPEventHandler(OnListener success, OnListener fail)
        {

        }

        public void Invoke(bool success, string message)
        {
            
        }
    }    
}
