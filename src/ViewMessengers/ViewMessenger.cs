/*
 * Holds the string tokens that views and the main side pass to MvvmLight's Messenger to choose
 * which registered handlers receive a message. Each value equals its field name, and the tokens
 * come in groups per feature. In the heartbeat group, as UartHBTWindow uses it, send...ToMain
 * carries edited settings out of the window and send...ToWindow carries settings into it.
 * ...ToWindowReFresh asks for a refresh, and the req pair carries a request into the window and
 * its reply back out.
 */
namespace FentaTor.ViewMessengers
{
    /// <summary>
    /// Tokens are matched by string value, so two fields holding the same text would reach the same
    /// handlers.
    /// </summary>
    public class ViewMessenger
    {
        public static string logShowUartSendData = "logShowUartSendData";
        public static string logShowUartRecvData = "logShowUartRecvData";
        public static string userRichTextBox = "userRichTextBox";
        public static string logSendDataToMainView = "logSendDataToMainView";
        public static string logShowException = "logShowException";
        public static string verifyTheUser = "verifyTheUser";

        //路由配置参数通信
        public static string sendRouteToMain = "sendRouteToMain";
        /// <summary>
        /// Same send, refresh and request pattern as the heartbeat group below, here for route
        /// settings.
        /// </summary>
        public static string sendRouteToWindow = "sendRouteToWindow";
        public static string sendRouteToWindowReFresh = "sendRouteToWindowReFresh";  //子窗口的刷新
        public static string reqRouteToWindow = "reqRouteToWindow";
        public static string reqRouteToMain = "reqRouteToMain";


        //串口心跳参数通信
        public static string sendUartHbtToMain = "sendUartHbtToMain";
        /// <summary>
        /// UartHBTWindow registers for this token to fill its four rows from a model.
        /// </summary>
        public static string sendUartHbtToWindow = "sendUartHbtToWindow";
        /// <summary>
        /// The heartbeat window's reset button sends an empty string on this token.
        /// </summary>
        public static string sendUartHbtToWindowReFresh = "sendUartHbtToWindowReFresh";  //子窗口的刷新
        /// <summary>
        /// A string on this token makes the heartbeat window read its rows and answer on
        /// reqUartHbtToMain.
        /// </summary>
        public static string reqUartHbtToWindow = "reqUartHbtToWindow";
        /// <summary>
        /// Carries the heartbeat window's reply to a reqUartHbtToWindow request; saves go out on
        /// sendUartHbtToMain instead.
        /// </summary>
        public static string reqUartHbtToMain = "reqUartHbtToMain";

        //090-A141-IDI 的参数通信
        public static string send0941AIDIValueToWindow = "send0941AIDIValueToWindow";
        public static string send0941AIDIValueToWindowReFresh = "send0941AIDIValueToWindowReFresh";  //子窗口的刷新

        //090-A141-DI的配置配置参数通信
        public static string send0941DICFGToMain = "send0941DICFGToMain";
        public static string send0941DICFGToWindow = "send0941DICFGToWindow";
        public static string send0941DICFGToWindowReFresh = "send0941DICFGToWindowReFresh";  //子窗口的刷新
        public static string req0941DICFGToWindow = "req0941DICFGToWindow";
        public static string req0941DICFGToMain = "req0941DICFGToMain";

        //090-A141-AI的配置配置参数通信
        public static string send0941AICFGToMain = "send0941AICFGToMain";
        public static string send0941AICFGToWindow = "send0941AICFGToWindow";
        public static string send0941AICFGToWindowReFresh = "send0941AICFGToWindowReFresh";  //子窗口的刷新
        public static string req0941AICFGToWindow = "req0941AICFGToWindow";
        public static string req0941AICFGToMain = "req0941AICFGToMain";


        //090-A151-AO/DO 的参数通信
        public static string send0951AODOValueToWindow = "send0951AODOValueToWindow";
        public static string send0951AODOValueToWindowReFresh = "send0951AODOValueToWindowReFresh";  //子窗口的刷新
        /// <summary>
        /// Unlike the other value group above, this one also has a ToMain token for values leaving
        /// the window.
        /// </summary>
        public static string send0951AODOValueToMain = "send0951AODOValueToMain";

        //090-A151-DO的配置配置参数通信
        public static string send0951DOCFGToMain = "send0951DOCFGToMain";
        public static string send0951DOCFGToWindow = "send0951DOCFGToWindow";
        public static string send0951DOCFGToWindowReFresh = "send0951DOCFGToWindowReFresh";  //子窗口的刷新
        public static string req0951DOCFGToWindow = "req0951DOCFGToWindow";
        public static string req0951DOCFGToMain = "req0951DOCFGToMain";

        //090-A151-AO的配置配置参数通信
        public static string send0951AOCFGToMain = "send0951AOCFGToMain";
        public static string send0951AOCFGToWindow = "send0951AOCFGToWindow";
        public static string send0951AOCFGToWindowReFresh = "send0951AOCFGToWindowReFresh";  //子窗口的刷新
        public static string req0951AOCFGToWindow = "req0951AOCFGToWindow";
        public static string req0951AOCFGToMain = "req0951AOCFGToMain";



        //090-A151-逻辑的配置配置参数通信
        public static string send0951LogicCFGToMain = "send0951LogicCFGToMain";
        public static string send0951LogicCFGToWindow = "send0951LogicCFGToWindow";
        public static string send0951LogicCFGToWindowReFresh = "send0951LogicCFGToWindowReFresh";  //子窗口的刷新
        public static string req0951LogicCFGToWindow = "req0951LogicCFGToWindow";
        public static string req0951LogicCFGToMain = "req0951LogicCFGToMain";


        //升级操作
        public static string sendBootBinToMain = "sendBootBinToMain";//发送升级主程序到MAIN   

    }
}
