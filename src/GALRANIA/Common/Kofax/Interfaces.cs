using Kofax.ReleaseLib;
using System.Runtime.InteropServices;

namespace GALRANIA.Common.Kofax
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IKfxReleaseScript
    {

        /// <summary>
        /// Release data for the current document, set by the host before ReleaseDoc is called.
        /// </summary>
        ReleaseData DocumentData { get; set; }

        /// ActionEvent: None
        /// ====================================================================
        /// Use this event to open script specific DLLs. Also use this to 
        /// initialize working space.
        KfxReturnValue OpenScript();

        /// ActionEvent: None
        /// ====================================================================
        /// Use this event to perform document level release actions.
        KfxReturnValue ReleaseDoc();

        /// ActionEvent: None
        /// ====================================================================
        /// Use this event to close what was opened in OpenScript.
        KfxReturnValue CloseScript();
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IKfxReleaseSetupScript
    {

        /// <summary>
        /// Setup data for the release script, set by the host before OpenScript.
        /// </summary>
        ReleaseSetupData SetupData { get; set; }

        KfxReturnValue OpenScript();
        /// <summary>
        /// Shows the setup dialog where the user configures the export destination and field
        /// mappings.
        /// </summary>
        KfxReturnValue RunUI();
        /// ActionEvent: None
        /// ====================================================================
        /// Use this method to close input/output streams and free all the
        /// resources that were allocated in the RunUI or ActionEvent.
        KfxReturnValue CloseScript();
        /// ActionEvent: None
        /// ====================================================================
        /// Use this method as a method to communicate with Setup class.
        KfxReturnValue ActionEvent(ref KfxActionValue intActionId, ref string strData1, ref string strData2);
    }

}
