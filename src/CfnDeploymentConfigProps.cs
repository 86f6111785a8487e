/*
 * Carries the optional settings of a CodeDeploy deployment configuration as a plain property bag
 * that the jsii runtime passes by value. The two string settings are stored without any check. The
 * two object-typed settings sit in private fields behind setters that reject values of the wrong
 * shape, but only when runtime type checking is switched on. Each getter returns whatever its
 * setter last stored, so null means the setting was left unset.
 */
using Amazon.JSII.Runtime.Deputy;

namespace Amazon.CDK.AWS.CodeDeploy
{
    /// <summary>Properties for defining a `AWS::CodeDeploy::DeploymentConfig`.</summary>
    /// <remarks>
    /// See: http://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codedeploy-deploymentconfig.html
    /// </remarks>
    [JsiiByValue(fqn: "@aws-cdk/aws-codedeploy.CfnDeploymentConfigProps")]
    public class CfnDeploymentConfigProps : Amazon.CDK.AWS.CodeDeploy.ICfnDeploymentConfigProps
    {
        /// <summary>``AWS::CodeDeploy::DeploymentConfig.ComputePlatform``.</summary>
        /// <remarks>
        /// See: http://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codedeploy-deploymentconfig.html#cfn-codedeploy-deploymentconfig-computeplatform
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty(name: "computePlatform", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string ComputePlatform { get; set; }

        /// <summary>``AWS::CodeDeploy::DeploymentConfig.DeploymentConfigName``.</summary>
        /// <remarks>
        /// See: http://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codedeploy-deploymentconfig.html#cfn-codedeploy-deploymentconfig-deploymentconfigname
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty(name: "deploymentConfigName", typeJson: "{\"primitive\":\"string\"}", isOptional: true)]
        public string DeploymentConfigName { get; set; }

        /// <summary>
        /// Typed as object because the property accepts either a minimum-healthy-hosts struct or an
        /// IResolvable token, and C# has no union type to express both; it stays null until
        /// assigned.
        /// </summary>
        private object _minimumHealthyHosts;

        /// <summary>``AWS::CodeDeploy::DeploymentConfig.MinimumHealthyHosts``.</summary>
        /// <remarks>
        /// See: http://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codedeploy-deploymentconfig.html#cfn-codedeploy-deploymentconfig-minimumhealthyhosts
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty(name: "minimumHealthyHosts", typeJson: "{\"union\":{\"types\":[{\"fqn\":\"@aws-cdk/aws-codedeploy.CfnDeploymentConfig.MinimumHealthyHostsProperty\"},{\"fqn\":\"@aws-cdk/core.IResolvable\"}]}}", isOptional: true)]
        public object MinimumHealthyHosts
        {
            get => _minimumHealthyHosts;
            set
            {
                // The check runs only when the global RuntimeTypeChecking flag is on; with it off,
                // any object is stored as is. Null passes because the setting is optional, and
                // AnonymousObject passes as well. For example, assigning the string "3" with
                // checking on fails here.
                if (Amazon.JSII.Runtime.Configuration.RuntimeTypeChecking && !(value is Amazon.CDK.AWS.CodeDeploy.CfnDeploymentConfig.IMinimumHealthyHostsProperty) && !(value is Amazon.CDK.IResolvable) && !(value is Amazon.JSII.Runtime.Deputy.AnonymousObject) && value != null)
                {
                    // The message names only the two declared union members, although
                    // AnonymousObject is also accepted; value is non-null at this point, so
                    // GetType cannot throw.
                    throw new System.ArgumentException("Expected value to be one of: " + typeof(Amazon.CDK.AWS.CodeDeploy.CfnDeploymentConfig.IMinimumHealthyHostsProperty).FullName + ", " + typeof(Amazon.CDK.IResolvable).FullName + "; received " + value.GetType().FullName, "value");
                }
                // The value is stored as given, with no conversion or copy.
                _minimumHealthyHosts = value;
            }
        }

        /// <summary>
        /// Object-typed for the same reason as _minimumHealthyHosts: the setting is either an
        /// IResolvable token or a traffic-routing struct.
        /// </summary>
        private object _trafficRoutingConfig;

        /// <summary>``AWS::CodeDeploy::DeploymentConfig.TrafficRoutingConfig``.</summary>
        /// <remarks>
        /// See: http://docs.aws.amazon.com/AWSCloudFormation/latest/UserGuide/aws-resource-codedeploy-deploymentconfig.html#cfn-codedeploy-deploymentconfig-trafficroutingconfig
        /// </remarks>
        [JsiiOptional]
        [JsiiProperty(name: "trafficRoutingConfig", typeJson: "{\"union\":{\"types\":[{\"fqn\":\"@aws-cdk/core.IResolvable\"},{\"fqn\":\"@aws-cdk/aws-codedeploy.CfnDeploymentConfig.TrafficRoutingConfigProperty\"}]}}", isOptional: true)]
        public object TrafficRoutingConfig
        {
            get => _trafficRoutingConfig;
            set
            {
                // Applies the same rules as the MinimumHealthyHosts setter, with the allowed types
                // tested in the order IResolvable first, then the traffic-routing struct.
                if (Amazon.JSII.Runtime.Configuration.RuntimeTypeChecking && !(value is Amazon.CDK.IResolvable) && !(value is Amazon.CDK.AWS.CodeDeploy.CfnDeploymentConfig.ITrafficRoutingConfigProperty) && !(value is Amazon.JSII.Runtime.Deputy.AnonymousObject) && value != null)
                {
                    throw new System.ArgumentException("Expected value to be one of: " + typeof(Amazon.CDK.IResolvable).FullName + ", " + typeof(Amazon.CDK.AWS.CodeDeploy.CfnDeploymentConfig.ITrafficRoutingConfigProperty).FullName + "; received " + value.GetType().FullName, "value");
                }
                // Stored unchanged; the getter returns this exact reference.
                _trafficRoutingConfig = value;
            }
        }
    }
}
