/*
 * Holds one CNC command entry with its code, distance from the start or end, length and tolerance,
 * and notifies listeners such as data bindings whenever a property is set.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PeldeDex.ElementExtentions.StorageClasses.CNC.DataClasses;

public class CncCommandInfo : INotifyPropertyChanged {
  private CncCommand _command;
  private string _commandCode = string.Empty;
  private double _dimensionFromStartEnd;
  private double _commandLength;
  private double _commandTolerance;

  public CncCommandInfo() {
  }

  /// <summary>
  /// Assigns the backing fields directly, so no PropertyChanged events fire during construction.
  /// </summary>
  public CncCommandInfo(CncCommand command, string commandCode,
    double dimensionFromStartEnd, double commandLength, double commandTolerance) {
    _command = command;
    _commandCode = commandCode;
    _dimensionFromStartEnd = dimensionFromStartEnd;
    _commandLength = commandLength;
    _commandTolerance = commandTolerance;
  }

  /// <summary>
  /// Each setter raises PropertyChanged on every assignment, even when the new value equals the old
  /// one.
  /// </summary>
  public CncCommand Command { get => _command; set { _command = value; OnPropertyChanged(); } }
  public string CommandCode { get => _commandCode; set { _commandCode = value; OnPropertyChanged(); } }
  public double DimensionFromStartEnd { get => _dimensionFromStartEnd; set { _dimensionFromStartEnd = value; OnPropertyChanged(); } }
  public double CommandTolerance { get => _commandTolerance; set { _commandTolerance = value; OnPropertyChanged(); } }
  public double CommandLength { get => _commandLength; set { _commandLength = value; OnPropertyChanged(); } }

  public event PropertyChangedEventHandler? PropertyChanged;

  /// <summary>
  /// CallerMemberName supplies the calling property's name, and the null-conditional call skips
  /// raising when nothing is subscribed.
  /// </summary>
  private void OnPropertyChanged([CallerMemberName] string propertyName = "") =>
    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
