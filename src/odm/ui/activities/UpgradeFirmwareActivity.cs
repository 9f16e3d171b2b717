/*
 * Drives a firmware upgrade as F# async workflows built by hand from C#, using the class's ctx,
 * facade and firmwarePath members. Main is the entry point: it builds the ShowForm workflow and
 * then runs it, and if building it throws, Main shows the error and starts itself again. ShowForm
 * opens the upgrade view with a callback that runs the upgrade on the facade. It then maps each of
 * the view's three result cases to finishing the activity through Complete. show_error is shared
 * by both: it waits until the error dialog is closed before the caller goes on.
 */
using System;

using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;

using odm.localization;

namespace odm.ui.activities
{
    /**
     * Class: odm.ui.activities.UpgradeFirmwareActivity
     *
     * Firmware upgrade activity.
     */
    public partial class UpgradeFirmwareActivity : Activity
    {
        /**
         * Method: show_error
         *
         * Show an error dialog and wait until the user closes it.
         */
        private FSharpAsync<Unit> show_error(Exception err)
        {
            // Delay defers the ErrorView.Show call until the workflow runs, so the dialog does not
            // open when show_error is called. Ignore drops the dialog's result, and Return(null)
            // gives back the F# unit value once the dialog has closed.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(unit =>
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                        FSharpAsync.Ignore(ErrorView.Show(ctx, err)),
                        FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(closed =>
                            ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null)))));
        }

        /**
         * Method: Main
         *
         * Facade pattern upgrade firmware procedure entry point.
         * If the form cannot be started, the error is shown and the procedure starts again.
         */
        private FSharpAsync<Unit> Main()
        {
            // The try/with wraps only the building of the ShowForm workflow, because its body just
            // returns that workflow as a value. The outer Bind then runs whichever workflow was
            // chosen, since its continuation returns cont unchanged. On an exception the chosen
            // workflow is a fresh Main(), reached after the error dialog closes, so the procedure
            // repeats for as long as building keeps failing. Nothing caps the number of repeats.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(unit =>
                    ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                        ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                            FSharpFunc<Unit, FSharpAsync<FSharpAsync<Unit>>>.FromConverter(attempt =>
                                ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(
                                    ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                                        FSharpFunc<Unit, FSharpAsync<FSharpAsync<Unit>>>.FromConverter(body =>
                                            ExtraTopLevelOperators.DefaultAsyncBuilder.Return(ShowForm(null)))),
                                    FSharpFunc<Exception, FSharpAsync<FSharpAsync<Unit>>>.FromConverter(err =>
                                        ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                                            show_error(err),
                                            FSharpFunc<Unit, FSharpAsync<FSharpAsync<Unit>>>.FromConverter(shown =>
                                                ExtraTopLevelOperators.DefaultAsyncBuilder.Return(Main()))))))),
                        FSharpFunc<FSharpAsync<Unit>, FSharpAsync<Unit>>.FromConverter(cont => cont))));
        }

        /**
         * Method: ShowForm
         *
         * Shows the upgrade view, runs the upgrade and completes this activity.
         */
        private FSharpAsync<Unit> ShowForm(object model)
        {
            // The model argument is not read. The view gets a function rather than a started
            // workflow, so facade.UpgradeFirmware(firmwarePath) runs only when the view calls it,
            // and its result is ignored. Handle takes three functions, one per result case. A bool
            // case shows the localized upgradeCompleteSuccess message only when true; Zero skips
            // it when false; either way Complete(null) runs next, in that order. The case with no
            // argument and the IDisposable case both just call Complete(null), and the IDisposable
            // is not used. Any exception in the body shows the error and then also ends with
            // Complete(null), so every path completes the activity instead of retrying.
            return ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(unit =>
                    ExtraTopLevelOperators.DefaultAsyncBuilder.TryWith(
                        ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                            FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(body =>
                                ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                                    UpgradeFirmwareView.Show(ctx, new Func<FSharpAsync<Unit>>(() =>
                                        FSharpAsync.Ignore(facade.UpgradeFirmware(firmwarePath)))),
                                    FSharpFunc<UpgradeFirmwareView.Result, FSharpAsync<Unit>>.FromConverter(res =>
                                        res.Handle(
                                            new Func<bool, FSharpAsync<Unit>>(displayCompleteNotification =>
                                                ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                                                    FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(notify =>
                                                        ExtraTopLevelOperators.DefaultAsyncBuilder.Combine(
                                                            displayCompleteNotification ?
                                                                ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                                                                    FSharpAsync.Ignore(InfoView.Show(ctx, LocalMaintenance.instance.upgradeCompleteSuccess)),
                                                                    FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(infoClosed =>
                                                                        ExtraTopLevelOperators.DefaultAsyncBuilder.Return<Unit>(null))) :
                                                                ExtraTopLevelOperators.DefaultAsyncBuilder.Zero(),
                                                            ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                                                                FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(next =>
                                                                    Complete(null))))))),
                                            new Func<FSharpAsync<Unit>>(() =>
                                                Complete(null)),
                                            new Func<IDisposable, FSharpAsync<Unit>>(disposable =>
                                                ExtraTopLevelOperators.DefaultAsyncBuilder.Delay(
                                                    FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(disposed =>
                                                        Complete(null))))))))),
                        FSharpFunc<Exception, FSharpAsync<Unit>>.FromConverter(err =>
                            ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(
                                show_error(err),
                                FSharpFunc<Unit, FSharpAsync<Unit>>.FromConverter(errorShown =>
                                    Complete(null)))))));
        }
    }
}
