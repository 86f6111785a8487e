#:project ../src/CodeDeploy.csproj
// A caller of the library: sets a deployment configuration's properties and meets the setters' check.
using System;
using Amazon.CDK.AWS.CodeDeploy;

var props = new CfnDeploymentConfigProps
{
    DeploymentConfigName = "HalfAtATime",
    ComputePlatform = "Server",
    MinimumHealthyHosts = new HalfTheHosts(),
};
Console.WriteLine($"DeploymentConfigName: {props.DeploymentConfigName}");
Console.WriteLine($"ComputePlatform: {props.ComputePlatform}");
Console.WriteLine($"MinimumHealthyHosts: {props.MinimumHealthyHosts}");

try
{
    props.TrafficRoutingConfig = "Linear10Percent";
}
catch (ArgumentException e)
{
    Console.WriteLine($"Refused: {e.Message}");
}
Console.WriteLine($"TrafficRoutingConfig still holds its earlier value: {props.TrafficRoutingConfig ?? "(not set)"}");

// The caller's own minimum-healthy-hosts value.
class HalfTheHosts : CfnDeploymentConfig.IMinimumHealthyHostsProperty
{
    public override string ToString() => "FLEET_PERCENT 50";
}
