namespace COS
{
    /// <summary>
    /// The end of a task chain: holds the caller's handler and calls it with the leading params
    /// that fit its arity.
    /// </summary>
    public class HandlerTask : BaseTask
    {
        System.Action handler0;
        System.Action<string> handler1;
        System.Action<string, string> handler2;

        public void bind(System.Action handler)
        {
            this.handler0 = handler;
        }

        public void bind(System.Action<string> handler)
        {
            this.handler1 = handler;
        }

        public void bind(System.Action<string, string> handler)
        {
            this.handler2 = handler;
        }

        public void execute(string param1, string param2, string param3, string param4)
        {
            if (handler0 != null) handler0();
            if (handler1 != null) handler1(param1);
            if (handler2 != null) handler2(param1, param2);
        }
    }
}
