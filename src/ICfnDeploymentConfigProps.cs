namespace Amazon.CDK.AWS.CodeDeploy
{
    /// <summary>Properties for defining a `AWS::CodeDeploy::DeploymentConfig`.</summary>
    public interface ICfnDeploymentConfigProps
    {
        string ComputePlatform { get; }

        string DeploymentConfigName { get; }

        /// <summary>A MinimumHealthyHostsProperty or an IResolvable.</summary>
        object MinimumHealthyHosts { get; }

        /// <summary>An IResolvable or a TrafficRoutingConfigProperty.</summary>
        object TrafficRoutingConfig { get; }
    }
}
