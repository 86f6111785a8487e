/*
 * Tests of CfnDeploymentConfigProps as seen from outside: values read back unchanged through
 * ICfnDeploymentConfigProps, and the two object-typed setters accept the declared interface,
 * IResolvable, AnonymousObject or null. Any other value raises ArgumentException and leaves the
 * earlier value in place, unless the static RuntimeTypeChecking switch is off. A last test reads
 * the runtime attributes on the class and on each of its properties.
 */
using System;
using System.Reflection;
using Amazon.CDK;
using Amazon.CDK.AWS.CodeDeploy;
using Amazon.JSII.Runtime;
using Amazon.JSII.Runtime.Deputy;
using Xunit;

namespace CodeDeploy.Tests
{
    // One class, so that no two tests race on the static RuntimeTypeChecking switch.
    public class CfnDeploymentConfigPropsTests
    {
        // The caller's own implementations of the interfaces, as in the example.
        class Hosts : CfnDeploymentConfig.IMinimumHealthyHostsProperty { }
        class Traffic : CfnDeploymentConfig.ITrafficRoutingConfigProperty { }
        class Resolvable : IResolvable { }

        /// <summary>
        /// Every row fits both setters. Besides the declared interfaces, both setters take
        /// IResolvable, AnonymousObject and null.
        /// </summary>
        public static TheoryData<object, object> Taken => new()
        {
            { new Hosts(), new Traffic() },
            { new Resolvable(), new Resolvable() },
            { new AnonymousObject(), new AnonymousObject() },
            { null, null },
        };

        /// <summary>
        /// The second row swaps the interfaces. Hosts goes to the TrafficRoutingConfig setter and
        /// Traffic to the MinimumHealthyHosts setter, so each value implements only the other
        /// setter's interface and is refused.
        /// </summary>
        public static TheoryData<object, object> Refused => new()
        {
            { "text", "text" },
            { new Traffic(), new Hosts() },
        };

        [Fact]
        public void Reads_back_through_the_interface()
        {
            var hosts = new Hosts();
            var traffic = new Traffic();
            ICfnDeploymentConfigProps props = new CfnDeploymentConfigProps
            {
                DeploymentConfigName = "Half",
                ComputePlatform = "Server",
                MinimumHealthyHosts = hosts,
                TrafficRoutingConfig = traffic,
            };
            Assert.Equal("Half", props.DeploymentConfigName);
            Assert.Equal("Server", props.ComputePlatform);
            Assert.Same(hosts, props.MinimumHealthyHosts);
            Assert.Same(traffic, props.TrafficRoutingConfig);
        }

        // Each row holds a value for MinimumHealthyHosts, then one for TrafficRoutingConfig.
        [Theory]
        [MemberData(nameof(Taken))]
        public void Setters_take_their_types_and_null(object hosts, object traffic)
        {
            // The properties start out non-null, so the null row shows that null overwrites a
            // stored value rather than being skipped.
            var props = new CfnDeploymentConfigProps { MinimumHealthyHosts = new Hosts(), TrafficRoutingConfig = new Traffic() };
            props.MinimumHealthyHosts = hosts;
            props.TrafficRoutingConfig = traffic;
            Assert.Same(hosts, props.MinimumHealthyHosts);
            Assert.Same(traffic, props.TrafficRoutingConfig);
        }

        [Theory]
        [MemberData(nameof(Refused))]
        public void Setters_refuse_other_types_and_keep_the_earlier_value(object hosts, object traffic)
        {
            // These references are kept so Assert.Same can later show that neither refused
            // assignment replaced them.
            object earlierHosts = new Hosts(), earlierTraffic = new Traffic();
            var props = new CfnDeploymentConfigProps { MinimumHealthyHosts = earlierHosts, TrafficRoutingConfig = earlierTraffic };
            // The "value" argument also requires ParamName to be "value", the implicit parameter
            // of the property setter.
            var e = Assert.Throws<ArgumentException>("value", () => props.MinimumHealthyHosts = hosts);
            AssertNames(e, hosts, typeof(CfnDeploymentConfig.IMinimumHealthyHostsProperty));
            e = Assert.Throws<ArgumentException>("value", () => props.TrafficRoutingConfig = traffic);
            AssertNames(e, traffic, typeof(CfnDeploymentConfig.ITrafficRoutingConfigProperty));
            Assert.Same(earlierHosts, props.MinimumHealthyHosts);
            Assert.Same(earlierTraffic, props.TrafficRoutingConfig);
        }

        /// <summary>
        /// The message must name the declared interface, IResolvable, and "received " followed by
        /// the full runtime type name. This calls received.GetType(), so only non-null values can
        /// be passed here.
        /// </summary>
        static void AssertNames(ArgumentException e, object received, Type declared)
        {
            Assert.Contains(declared.FullName, e.Message);
            Assert.Contains(typeof(IResolvable).FullName, e.Message);
            Assert.Contains("received " + received.GetType().FullName, e.Message);
        }

        [Fact]
        public void With_type_checking_off_both_setters_store_anything()
        {
            // Because the switch is static, the finally block restores the default so the other
            // tests run with checking on.
            Configuration.RuntimeTypeChecking = false;
            try
            {
                var props = new CfnDeploymentConfigProps { MinimumHealthyHosts = "a", TrafficRoutingConfig = 7 };
                Assert.Equal("a", props.MinimumHealthyHosts);
                Assert.Equal(7, props.TrafficRoutingConfig);
            }
            finally
            {
                Configuration.RuntimeTypeChecking = true;
            }
        }

        [Fact]
        public void Declares_its_runtime_metadata()
        {
            var type = typeof(CfnDeploymentConfigProps);
            // Only the suffix of the Fqn is checked, not its namespace part.
            Assert.EndsWith(".CfnDeploymentConfigProps", type.GetCustomAttribute<JsiiByValueAttribute>().Fqn);
            foreach (var property in type.GetProperties())
            {
                var name = property.Name;
                Assert.NotNull(property.GetCustomAttribute<JsiiOptionalAttribute>());
                var jsii = property.GetCustomAttribute<JsiiPropertyAttribute>();
                // The runtime name is the property name with its first letter lower-cased, for
                // example ComputePlatform becomes computePlatform.
                Assert.Equal(char.ToLowerInvariant(name[0]) + name.Substring(1), jsii.Name);
                Assert.True(jsii.IsOptional);
            }
        }
    }
}
