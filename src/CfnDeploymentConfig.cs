namespace Amazon.CDK.AWS.CodeDeploy
{
    /// <summary>Holds the property types of `AWS::CodeDeploy::DeploymentConfig`.</summary>
    public class CfnDeploymentConfig
    {
        public interface IMinimumHealthyHostsProperty
        {
        }

        public interface ITrafficRoutingConfigProperty
        {
        }
    }
}
