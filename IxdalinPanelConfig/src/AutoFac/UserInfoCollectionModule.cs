/*
 * Autofac module that registers the supplied users and authority levels as sequences, plus the
 * user validator and the user collection builder, each created once per lifetime scope.
 */
using System.Collections.Generic;
using Autofac;
using Ixdalin.PanelConfig.Builders;
using Ixdalin.PanelConfig.Interfaces.Enumeration.PanelTypes;
using Ixdalin.PanelConfig.Interfaces.Model;
using Ixdalin.PanelConfig.Validators;
using FluentValidation;

namespace Ixdalin.PanelConfig.AutoFac
{
    public class UserInfoCollectionModule: Module
    {
        private readonly PanelType _panelType;
        private readonly IEnumerable<UserInfo> _userInfos;
        private readonly IEnumerable<AuthorityLevel> _authorityLevels;

        public UserInfoCollectionModule(PanelType panelType, IEnumerable<UserInfo> userInfos, IEnumerable<AuthorityLevel> authorityLevels)
        {
            _panelType = panelType;
            _userInfos = userInfos;
            _authorityLevels = authorityLevels;
        }
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterInstance(_userInfos);
            // The two sequences have different element types, so they are separate registrations
            // and neither replaces the other.
            builder.RegisterInstance(_authorityLevels);
            builder.RegisterType<RpsUserInfoValidator>().As<IValidator<UserInfo>>().InstancePerLifetimeScope();
            builder.RegisterType<UserCollectionBuilder>().As<IUserCollectionBuilder>().InstancePerLifetimeScope();
        }
    }
}
