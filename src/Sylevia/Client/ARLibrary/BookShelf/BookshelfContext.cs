/*
 * Builds the shelf scene's dependency graph in mapBindings and fires its first requests in Launch.
 * Dispatching a command signal runs its bound command. Services and signals without a command are
 * bound ToSingleton, so every class injected with one gets the same object. A view that registers
 * gets its mediator created and injected. Launch relies on the StartSignal and AutoLoginSignal
 * bindings made here.
 */
using UnityEngine;
using strange.extensions.context.impl;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.BookShelf
{
    /// <summary>
    /// Bindings of the shelf scene: every shelf signal to its command, the services, the signals
    /// without a command as shared instances, and the views to their mediators. Launch starts the
    /// shelf and, at the app's first shelf start, the auto-login.
    /// </summary>
    public class BookshelfContext : MVCSContext
    {
        /// <summary>
        /// The view passed in is the shelf's context root, handed on to the MVCSContext base.
        /// </summary>
        public BookshelfContext(MonoBehaviour view) : base(view)
        {
        }

        protected override void mapBindings()
        {
            // Each commandBinder line makes its signal injectable and routes its Dispatch to the
            // command. State that must outlive one request belongs in a singleton, such as a
            // service, rather than in the command.
            commandBinder.Bind<StartSignal>().To<StartCommand>();
            commandBinder.Bind<InitBookshelfSignal>().To<InitBookshelfCommand>();
            commandBinder.Bind<GetLocalBooksSignal>().To<GetLocalBooksCommand>();
            commandBinder.Bind<CalculateListPageSignal>().To<CalculateListPageCommand>();
            commandBinder.Bind<AddBooksToShelfSignal>().To<AddBooksToShelfCommand>();
            commandBinder.Bind<CheckUpdateSignal>().To<CheckUpdateCommand>();
            commandBinder.Bind<SubmitStartupLogSignal>().To<SubmitStartupLogCommand>();
            commandBinder.Bind<GetNetworkBooksSignal>().To<GetNetworkBooksCommand>();
            commandBinder.Bind<GetBookDetailSignal>().To<GetBookDetailCommand>();
            commandBinder.Bind<CheckBookAuthorizationSignal>().To<CheckBookAuthorizationCommand>();
            commandBinder.Bind<CheckBookAuthcodeSignal>().To<CheckBookAuthcodeCommand>();
            commandBinder.Bind<CheckTrialBookAuthcodeSignal>().To<CheckTrialBookAuthcodeCommand>();
            commandBinder.Bind<DeleteBookDataSignal>().To<DeleteBookDataCommand>();
            // Login, registration with verification, phone-number login with a message code,
            // password change and logout each go through their own signal and command.
            commandBinder.Bind<LoginSignal>().To<LoginCommand>();
            commandBinder.Bind<RegisterSignal>().To<RegisterCommand>();
            commandBinder.Bind<VerifyRegisterSignal>().To<VerifyRegisterCommand>();
            commandBinder.Bind<ResendVerifyCodeSignal>().To<ResendVerifyCodeCommand>();
            commandBinder.Bind<LoginByPhoneNumberSignal>().To<LoginByPhoneNumberCommand>();
            commandBinder.Bind<VerifyMessageCodeSignal>().To<VerifyMessageCodeCommand>();
            commandBinder.Bind<ModifyPasswordSignal>().To<ModifyPasswordCommand>();
            commandBinder.Bind<FeedbackSignal>().To<FeedBackCommand>();
            // Bound here so that Launch can fetch and dispatch it.
            commandBinder.Bind<AutoLoginSignal>().To<AutoLoginCommand>();
            commandBinder.Bind<RefreshLoginInfoSignal>().To<RefreshLoginInfoCommand>();
            commandBinder.Bind<LogoutSignal>().To<LogoutCommand>();

            // Each service interface maps to one shared instance, so every command injected with
            // it gets the same object for the whole context; a plain To binding would give each
            // injection a new instance.
            injectionBinder.Bind<ICheckBookAuthcodeService>().To<CheckBookAuthcodeService>().ToSingleton();
            injectionBinder.Bind<ICheckTrailBookAuthcodeService>().To<CheckTrailBookAuthcodeService>().ToSingleton();
            injectionBinder.Bind<ICheckUpdateService>().To<CheckUpdateService>().ToSingleton();
            injectionBinder.Bind<IFeedBackService>().To<FeedBackService>().ToSingleton();
            injectionBinder.Bind<IGetBookDetailService>().To<GetBookDetailService>().ToSingleton();
            injectionBinder.Bind<IGetNetworkBooksService>().To<GetNetworkBooksService>().ToSingleton();
            injectionBinder.Bind<ILoginByPhoneNumberService>().To<LoginByPhoneNumberService>().ToSingleton();
            injectionBinder.Bind<ILoginService>().To<LoginService>().ToSingleton();
            injectionBinder.Bind<IModifyPasswordService>().To<ModifyPasswordService>().ToSingleton();
            injectionBinder.Bind<IRegisterService>().To<RegisterService>().ToSingleton();
            injectionBinder.Bind<IResendVerifyCodeService>().To<ResendVerifyCodeService>().ToSingleton();
            injectionBinder.Bind<IVerifyMessageCodeService>().To<VerifyMessageCodeService>().ToSingleton();
            injectionBinder.Bind<IVerifyRegisterCodeService>().To<VerifyRegisterCodeService>().ToSingleton();

            // These signals have no command. Binding them ToSingleton gives a dispatcher and its
            // listeners, though injected separately, the same instance, which a listener in one
            // mediator needs in order to hear a dispatch from another.
            injectionBinder.Bind<HideDialogSignal>().ToSingleton();
            injectionBinder.Bind<ShowDialogSignal>().ToSingleton();
            injectionBinder.Bind<ShowHintDialogSignal>().ToSingleton();
            injectionBinder.Bind<HintLoadingSignal>().ToSingleton();
            injectionBinder.Bind<ShowBookDetailSignal>().ToSingleton();
            injectionBinder.Bind<ShowSideMenuSignal>().ToSingleton();
            injectionBinder.Bind<HideSideMenuSignal>().ToSingleton();
            injectionBinder.Bind<ResetSideMenuSignal>().ToSingleton();
            injectionBinder.Bind<OnSideMenuDragSignal>().ToSingleton();
            injectionBinder.Bind<OnUserLoginStateChangedSignal>().ToSingleton();
            injectionBinder.Bind<OnBookDeleteSignal>().ToSingleton();
            // Carries the direction that BookshelfMediator sends after each page turn.
            injectionBinder.Bind<SwipePageSignal>().ToSingleton();
            // BookshelfMediator gets the page list through TellViewListPageSignal and passes its
            // count on through this signal, so both must be shared for the page bar to hear it.
            injectionBinder.Bind<TellPageViewMaxPageSignal>().ToSingleton();
            // BookshelfMediator answers this signal by calling TurnToPage, which only moves to a
            // page next to the current one.
            injectionBinder.Bind<TellShelfSwapPageSignal>().ToSingleton();
            injectionBinder.Bind<TellViewListPageSignal>().ToSingleton();
            injectionBinder.Bind<TellViewMaxSerialNumberSignal>().ToSingleton();
            injectionBinder.Bind<TellCommandBookListSignal>().ToSingleton();
            injectionBinder.Bind<TellCommandMaxSerialNumberSignal>().ToSingleton();
            injectionBinder.Bind<TellCommandSubmitWrongResultSignal>().ToSingleton();
            injectionBinder.Bind<TellCommandGetBookDetailResultSignal>().ToSingleton();
            injectionBinder.Bind<SendPhoneNumberToAuthCodeView>().ToSingleton();
            injectionBinder.Bind<TellLoginResultSignal>().ToSingleton();
            injectionBinder.Bind<TellLoginByPhoneNumberResultSignal>().ToSingleton();
            injectionBinder.Bind<TellRegisterResultSginal>().ToSingleton();
            injectionBinder.Bind<TellRegisterVerifyCodeResultSignal>().ToSingleton();
            injectionBinder.Bind<TellResendVerifyCodeResultSignal>().ToSingleton();
            injectionBinder.Bind<TellVerifyMessageCodeResultSignal>().ToSingleton();
            injectionBinder.Bind<TellModifyPasswordResultSignal>().ToSingleton();

            // When a view of the bound type registers, its mediator is created and injected and
            // its OnRegister runs; BookshelfMediator, for example, calls view.Init and starts the
            // novice guide there.
            mediationBinder.Bind<BookshelfView>().To<BookshelfMediator>();
            // Every BookView slot on each shelf registers, so each slot gets its own BookMediator.
            mediationBinder.Bind<BookView>().To<BookMediator>();
            mediationBinder.Bind<PageView>().To<PageMediator>();
            mediationBinder.Bind<MenuButtonView>().To<MenuButtonMediator>();
            mediationBinder.Bind<SideMenuView>().To<SideMenuMediator>();
            mediationBinder.Bind<SideMenuBgView>().To<SideMenuBgMediator>();
            mediationBinder.Bind<AddButtonView>().To<AddButtonMediator>();
            mediationBinder.Bind<BooklistButtonView>().To<BooklistButtonMediator>();
            // BooklistMediator dispatches GetNetworkBooksSignal on register, so that signal's
            // command binding above must stay.
            mediationBinder.Bind<BooklistView>().To<BooklistMediator>();
            mediationBinder.Bind<SettingView>().To<SettingMediator>();
            mediationBinder.Bind<AboutView>().To<AboutMediator>();
            // AuthorizationCodeView, which BooklistMediator loads when a book is added, gets its
            // mediator here once it registers.
            mediationBinder.Bind<AuthorizationCodeView>().To<AuthorizationCodeMediator>();
            mediationBinder.Bind<BookDetailView>().To<BookDetailMediator>();
            mediationBinder.Bind<DialogView>().To<DialogMediator>();
            mediationBinder.Bind<WaitDialogView>().To<WaitDialogMediator>();
            mediationBinder.Bind<UserPolicyView>().To<UserPolicyMediator>();
            mediationBinder.Bind<NoviceGuideShelfView>().To<NoviceGuideShelfMediator>();
            mediationBinder.Bind<LoginView>().To<LoginMediator>();
            mediationBinder.Bind<RegisterView>().To<RegisterMediator>();
            mediationBinder.Bind<PhoneNumberLoginView>().To<PhoneNumberLoginMediator>();
            mediationBinder.Bind<InputVerifyCodeView>().To<InputVerifyCodeMediator>();
            mediationBinder.Bind<ResetPasswordView>().To<ResetPasswordMediator>();
            mediationBinder.Bind<PersonalCenterView>().To<PersonalCenterMediator>();
            mediationBinder.Bind<FeedbackView>().To<FeedbackMediator>();
        }

        public override void Launch()
        {
            injectionBinder.GetInstance<StartSignal>().Dispatch();
            // The stored user is logged in again once per app run, at the shelf's first start.
            if (ApplicationManager.Instance.bookshelfLaunchCounter == 1)
            {
                // AutoLoginSignal is dispatched after StartSignal, so StartCommand starts first;
                // when the counter is not 1, no auto-login is dispatched.
                injectionBinder.GetInstance<AutoLoginSignal>().Dispatch();
            }
        }
    }
}
