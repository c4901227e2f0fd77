// Stand-in for the GridEX 2.0 grid control's type library, a Windows ActiveX control that no package
// registry serves. It holds only what the event interfaces use: the hit-test codes that FindMenuPopupAsked
// reports for the place in the grid where the menu was asked for.
namespace GridEX20 {
    
    
    public enum jgexHitTestConstants {
        
        jgexHTNoWhere = 0,
        
        jgexHTGroupByBox = 1,
        
        jgexHTColumnHeader = 2,
        
        jgexHTRowHeader = 3,
        
        jgexHTNewRow = 4,
        
        jgexHTCell = 5,
        
        jgexHTCard = 6,
        
        jgexHTBackGround = 7,
    }
}
